/*
 * Builds a dark two-pane chart of intraday trades from VIEW_MATCH_INFO_CHANGE rows: the top pane
 * shows each trade price, colored against the midpoint of the ceiling and floor prices, and the
 * bottom pane shows each trade volume as a column. CreateChart is the entry point. It adds the
 * legend, gets both series from CreateSeries, puts them in the chart, then adds the "PRICE" area
 * scaled to the first row's limits and the "QTTY" area. Series find their pane by name, so the
 * area names in CreateSeries must match the names set in the two area builders.
 */
using AppLibrary.Models;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;

namespace SelveNor.ChartControl
{
    public class SecInfoChart
    {
        /// <summary>
        /// The chartType argument applies only to the price series. The volume series is always
        /// drawn as columns.
        /// </summary>
        public Chart CreateChart(SeriesChartType chartType, IList<VIEW_MATCH_INFO_CHANGE> arrVIEW_MATCH_INFO_CHANGE,string symbol)
        {
            double celling_price=0;
            double floor_price = 0;

            Series[] series;

            //Gán kích thước biểu đồ
            var chart = new System.Web.UI.DataVisualization.Charting.Chart
            {
                Width = 280,
                Height = 390,

                //Màu nền tối
                BackColor = Color.FromArgb(37,37,37),
                BorderlineDashStyle = ChartDashStyle.Solid,
                BackGradientStyle = GradientStyle.None,
                BorderlineWidth = 1,
                Palette = ChartColorPalette.BrightPastel,
                BorderlineColor = Color.FromArgb(26, 59, 105),
                RenderType = RenderType.BinaryStreaming,
                BorderSkin = { SkinStyle = BorderSkinStyle.None },
                AntiAliasing = AntiAliasingStyles.All,

                //Chất lượng khử răng cưa văn bản
                TextAntiAliasingQuality = TextAntiAliasingQuality.Normal,
                ForeColor = Color.Red

            };
            //Tạo chú thích cho biểu đồ
            chart.Legends.Add(CreateLegend());

            //Tạo dữ liệu cho biểu đồ
            series = CreateSeries(arrVIEW_MATCH_INFO_CHANGE, chartType);

            //thêm series dữ liệu vào biểu đồ
            chart.Series.Add("PRICE");
            chart.Series.Add("QTTY");

            // The two placeholder series added above are replaced by index. This depends on
            // CreateSeries returning price at index 0 and volume at index 1.
            chart.Series[0] = series[0];
            chart.Series[1] = series[1];

            // Only the first row's ceiling and floor are used for the whole axis. With an empty
            // list both stay 0, so the price axis runs from 0 to 0 and the interval takes the
            // lowest tier.
            if (arrVIEW_MATCH_INFO_CHANGE.Count > 0)
            {
                // The value goes through its string form, so double.Parse follows the current
                // culture's number format.
                celling_price = double.Parse(arrVIEW_MATCH_INFO_CHANGE[0].ceiling_price.ToString());
                floor_price = double.Parse(arrVIEW_MATCH_INFO_CHANGE[0].floor_price.ToString());
            }
            //Thêm khu vực biểu đồ vào chính biểu đồ
            chart.ChartAreas.Add(CreateChartAreaPRICE(celling_price, floor_price));
            // This area is added after the price area, so it is ChartAreas[1].
            chart.ChartAreas.Add(CreateChartAreaQtty());
            return chart;
        }

        //Tạo title cho biểu đồ
        public Title CreateTitle()
        {
            // Gives a small white "Stock Chart" title. The caller has to add it to a chart.
            var title = new Title
            {
                Text = "Stock Chart",
                Font = new Font("Trebuchet MS", 8, FontStyle.Regular),
                ShadowOffset = 1,

                ForeColor = Color.White
            };
            return title;
        }

        //Tạo chú thích cho biểu đồ
        public Legend CreateLegend()
        {
            // Gives a legend docked at the bottom, with its items laid out in one row in white
            // text.
            var legend = new Legend
            {
                Name = "Stock-chart",
                Docking = Docking.Bottom,
                Alignment = StringAlignment.Center,
                BackColor = Color.Transparent,

                Font = new Font(new FontFamily("Trebuchet MS"), 12),
                LegendStyle = LegendStyle.Row,
                ForeColor = Color.White
            };
            return legend;
        }

        //Tạo dữ liệu cho biểu đồ
        public Series[] CreateSeries(IList<VIEW_MATCH_INFO_CHANGE> results, SeriesChartType chartType)
        {
            // The order is fixed: index 0 holds price and index 1 holds volume.
            Series[] series = new Series[2];

            //cột giá
            var seriesPrice = new Series
            {

                Name = "Giá",
                IsValueShownAsLabel = false,
                ChartType = chartType,
                BorderWidth = 2,

                LabelForeColor = Color.White,
                Color = Color.Green,
                BorderColor = Color.White,
                MarkerColor = Color.White,

                ["DrawingStyle"] = "Cylinder",
                ["PieDrawingStyle"] = "SoftEdge",
                LabelBorderColor = Color.Red


            };

            //cột khối lượng
            var seriesQtty = new Series
            {

                Name = "Số lượng",
                IsValueShownAsLabel = false,
                Color = Color.YellowGreen,
                ChartType = SeriesChartType.Column,
                BorderWidth = 2,
                ["DrawingStyle"] = "Cylinder",
                ["PieDrawingStyle"] = "SoftEdge"
            };


            // A null list does not throw here. It leaves both series with no points.
            if (results != null)
            {
                foreach (VIEW_MATCH_INFO_CHANGE result in results)
                {
                    // The midpoint of ceiling and floor is the reference price for coloring. For
                    // example, ceiling 26 and floor 22 give tb 24. A price of 25 turns green, 24
                    // turns yellow and 23 turns red.
                    double tb = (double.Parse(result.ceiling_price.ToString()) + double.Parse(result.floor_price.ToString())) / 2;

                    // Each row adds exactly one price point and one volume point, so both series
                    // have equal counts and matching indexes.
                    DataPoint dtseriesPrice = new DataPoint();
                    if (double.Parse(result.price.ToString()) > tb)
                    {
                        dtseriesPrice.Color = Color.Green;

                    }
                    else if (double.Parse(result.price.ToString()) == tb)
                    {
                        dtseriesPrice.Color = Color.Yellow;
                    }
                    else if (double.Parse(result.price.ToString()) < tb)
                    {
                        dtseriesPrice.Color = Color.Red;
                    }

                    // Keeps the first five characters of deal_time, so "09:15:30" becomes "09:15".
                    // A shorter string makes Substring throw ArgumentOutOfRangeException.
                    dtseriesPrice.AxisLabel = result.deal_time.Substring(0, 5);
                    dtseriesPrice.YValues = new double[] { double.Parse(result.price.ToString()) };
                    seriesPrice.Points.Add(dtseriesPrice);

                    //khối lượng
                    DataPoint dtserieseries = new DataPoint();
                    // The volume point gets the same label as its price point, so the two panes
                    // share x-axis categories.
                    dtserieseries.AxisLabel = result.deal_time.Substring(0, 5);
                    dtserieseries.YValues = new double[] { double.Parse(result.volume.ToString()) };
                    seriesQtty.Points.Add(dtserieseries);
                }
            }


            // Set chart area names.
            seriesPrice.ChartArea = "PRICE";
            // These strings must equal the Name values in CreateChartAreaPRICE and
            // CreateChartAreaQtty, or the series will not be placed in those panes.
            seriesQtty.ChartArea = "QTTY";
            series[0] = seriesPrice;
            series[1] = seriesQtty;
            return series;
        }

        //Tạo khu vực giá 
        public ChartArea CreateChartAreaPRICE(double celling_price, double floor_price)
        {
            // The price pane has white labels and axis lines on a transparent background, with a Y
            // range fixed to the limit prices.
            var chartArea = new ChartArea
            {
                Name = "PRICE",


                BackColor = Color.Transparent,
                BorderColor = Color.Yellow,
                BackImageTransparentColor = Color.SkyBlue,
            };
            // Allow the labels to fit on the chart.
            chartArea.AxisX.IsLabelAutoFit = true;
            chartArea.AxisY.IsLabelAutoFit = true;
            // Format the labels.
            chartArea.AxisX.LabelStyle.Font = new Font("Verdana,Arial,Helvetica,sans-serif",
                8F, FontStyle.Regular);
            chartArea.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea.AxisY.LabelStyle.ForeColor = Color.White;
            chartArea.AxisY.LabelStyle.Font = new Font("Verdana,Arial,Helvetica,sans-serif",
                8F, FontStyle.Regular);
            chartArea.AxisY.LineColor = Color.White;
            chartArea.AxisX.LineColor = Color.White;
            // An alpha of 64 draws the grid as faint gray lines against the dark background.
            chartArea.AxisY.MajorGrid.LineColor = Color.FromArgb(64,64,64,64);
            chartArea.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            // The Y interval grows in tiers with the ceiling price. A ceiling of 8 gives 0.2, 25
            // gives 0.4, 40 gives 0.7, 75 gives 0.9, and anything above 100 gives 1.
            if (celling_price <= 10)
            {
                chartArea.AxisY.Interval = 0.2;
            }
            else if (celling_price > 10 & celling_price <= 30)
            {
                chartArea.AxisY.Interval = 0.4;
            }
            else if (celling_price > 30 & celling_price <= 50)
            {
                chartArea.AxisY.Interval = 0.7;
            }
            else if (celling_price > 50 & celling_price <= 100)
            {
                chartArea.AxisY.Interval = 0.9;
            }
            else
            {
                chartArea.AxisY.Interval = 1;
            }

            // Fixing the minimum and maximum makes the floor and ceiling prices the bottom and top
            // edges of the price pane.
            chartArea.AxisY.Minimum = floor_price;
            chartArea.AxisY.Maximum = celling_price;

            chartArea.AxisX.TitleForeColor = Color.Green;

            return chartArea;
        }
        //Tạo khu vực khối lượng
        public ChartArea CreateChartAreaQtty()
        {
            // The volume pane uses the same label and grid styling as the price pane, but its axis
            // range is not tied to any price.
            var chartArea = new ChartArea
            {
                Name = "QTTY",


                BackColor = Color.Transparent,
            };
            // Allow the labels to fit on the chart.
            chartArea.AxisX.IsLabelAutoFit = true;
            chartArea.AxisY.IsLabelAutoFit = true;
            // Format the labels.
            chartArea.AxisX.LabelStyle.Font = new Font("Verdana,Arial,Helvetica,sans-serif",
                8F, FontStyle.Regular);
            chartArea.AxisY.LabelStyle.Font = new Font("Verdana,Arial,Helvetica,sans-serif",
                8F, FontStyle.Regular);
            chartArea.AxisY.LineColor = Color.White;
            chartArea.AxisX.LineColor = Color.White;
            chartArea.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea.AxisY.LabelStyle.ForeColor = Color.White;
            // With an X interval of 10, an axis label is shown for every tenth trade rather than
            // for each one.
            chartArea.AxisX.Interval = 10;
            // Volume columns start from zero. The maximum is left for the chart to choose from the
            // data.
            chartArea.AxisY.Minimum = 0;

            return chartArea;
        }
    }
}
