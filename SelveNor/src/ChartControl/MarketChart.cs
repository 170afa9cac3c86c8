/*
 * Builds a two-panel chart from a list of market records. One series plots each record's price in
 * an upper area named INDEX, with each point coloured by the sign of its change. A column series
 * plots the record's volume in an area named QTTY. CreateChart calls CreateSeries before the area
 * methods, because CreateSeries fills the instance fields min and max while walking the records,
 * and CreateChartAreaIndex then reads min for the floor of the price axis. Each series is bound to
 * its area only by matching the name strings "INDEX" and "QTTY".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI;
using System.Drawing;
using SelveNor.Commonlib;
using AppLibrary.Models;

namespace SelveNor.ChartControl
{
    public class MarketChart
    {

        /// <summary>
        /// Lowest price seen by the latest CreateSeries call on this instance, read later by
        /// CreateChartAreaIndex; it stays 0 until CreateSeries runs on a non-null list.
        /// </summary>
        public decimal min = 0;
        /// <summary>
        /// Highest price seen. Unlike min, it is not reseeded per call, so on a reused instance it
        /// keeps the largest price from every list passed to CreateSeries, starting from 0.
        /// </summary>
        public decimal max = 0;

        /// <summary>
        /// Returns a configured chart for the given records. chartType applies only to the price
        /// series, since volume is always drawn as columns, and symbol is handed to
        /// CreateChartAreaIndex as its first argument.
        /// </summary>
        public Chart CreateChart(SeriesChartType chartType, IList<VIEW_MARKET_INFOCHANGE> arrVIEW_MARKET_INFOCHANGE, string symbol)
        {

            Series[] series;
            Chart objChart = new Chart();
            String chartTitle = "";

            try
            {

                objChart.Width = 300;
                objChart.Height = 400;

                objChart.BackColor = Color.FromArgb(211, 223, 240);
                objChart.BorderlineDashStyle = ChartDashStyle.NotSet;
                objChart.BackSecondaryColor = Color.White;
                objChart.BackGradientStyle = GradientStyle.TopBottom;
                objChart.BorderlineWidth = 1;
                objChart.Palette = ChartColorPalette.BrightPastel;
                objChart.BorderlineColor = Color.FromArgb(26, 59, 105);

                // BinaryStreaming makes the control send the chart as an image stream rather than
                // as an image tag that points to a saved file.
                objChart.RenderType = RenderType.BinaryStreaming;
                objChart.BorderSkin.BackColor = Color.FromArgb(222, 222, 222);
                objChart.BorderSkin.PageColor = Color.FromArgb(222, 222, 222);
                objChart.AntiAliasing = AntiAliasingStyles.All;
                objChart.TextAntiAliasingQuality = TextAntiAliasingQuality.Normal;
                objChart.Legends.Add(CreateLegend());
                // CreateSeries must run before CreateChartAreaIndex below, because it sets min,
                // which becomes the minimum of the price axis.
                series = CreateSeries(arrVIEW_MARKET_INFOCHANGE, chartType);
                // Two named placeholders are added and then overwritten by position with the built
                // series, so the final series names are the ones CreateSeries set; the link to the
                // INDEX and QTTY areas comes from each series' ChartArea property.
                objChart.Series.Add("INDEX"); // Price
                objChart.Series.Add("QTTY"); //Volume   
                objChart.Series[0] = series[0];
                objChart.Series[1] = series[1];

                // getMinIndex computes its own two-decimal minimum and passes it in, while the
                // axis minimum itself is taken from the field min.
                objChart.ChartAreas.Add(CreateChartAreaIndex(symbol, getMinIndex(arrVIEW_MARKET_INFOCHANGE)));
                objChart.ChartAreas.Add(CreateChartAreaQtty());
                chartTitle = symbol;
            }
            catch (Exception ex)
            {
                // Any exception, such as a deal_time shorter than five characters or an empty
                // record list, is only logged, and the chart built up to that point is still
                // returned.
                WebApiApplication.log.Error("CreateChart:" + ex.Message);
            }
            return objChart;
        }

        /// <summary>
        /// Builds a styled title with fixed text; the shadow colour has alpha 32, so it is a faint
        /// translucent black offset by three pixels.
        /// </summary>
        public Title CreateTitle()
        {
            Title chartTitle = new Title();
            chartTitle.Text = "Index Chart";
            chartTitle.ShadowColor = Color.FromArgb(32, 0, 0, 0);
            chartTitle.Font = new Font("Trebuchet MS", 10, System.Drawing.FontStyle.Bold);
            chartTitle.ShadowOffset = 3;
            chartTitle.ForeColor = Color.FromArgb(26, 59, 105);

            return chartTitle;
        }

        public Legend CreateLegend()
        {
            Legend legend = new Legend();
            legend.Name = "Index-chart";
            legend.Docking = Docking.Bottom;
            legend.Alignment = System.Drawing.StringAlignment.Center;
            legend.BackColor = System.Drawing.Color.Transparent;
            legend.Font = new System.Drawing.Font(new System.Drawing.FontFamily("Trebuchet MS"), 9);
            // Row style lays the legend entries side by side on one line, docked under the plot.
            legend.LegendStyle = LegendStyle.Row;
            return legend;
        }

        /// <summary>
        /// Builds the price and volume series point by point, one pair of points per record sharing
        /// the same axis label, and records the price range in min and max along the way. A null
        /// list gives two empty series, while an empty non-null list throws on reading results[0].
        /// </summary>
        public Series[] CreateSeries(IList<VIEW_MARKET_INFOCHANGE> results, SeriesChartType chartType)
        {
            Series[] series = new Series[2];
            Series index = new Series();
            index.Name = "Chỉ số";
            index.IsValueShownAsLabel = false;
            index.Color = System.Drawing.Color.FromArgb(0, 50, 132);
            index.ChartType = chartType;
            index.BorderWidth = 2;
            // DrawingStyle and PieDrawingStyle are custom properties that only take effect for
            // chart types that support them, such as column or pie.
            index["DrawingStyle"] = "Cylinder";
            index["PieDrawingStyle"] = "SoftEdge";
            Series qtty = new Series();
            qtty.Name = "Số lượng";
            qtty.IsValueShownAsLabel = false;
            qtty.Color = System.Drawing.Color.FromArgb(198, 99, 99);
            qtty.ChartType = SeriesChartType.Column;
            qtty.BorderWidth = 3;
            qtty["DrawingStyle"] = "Cylinder";
            qtty["PieDrawingStyle"] = "SoftEdge";
            qtty.YAxisType = AxisType.Primary;

            if (results != null)
            {
                 // Seeding with the first price instead of 0 lets min fall to the true lowest
                 // price; starting from 0 would leave it at 0 for any list of positive prices.
                 min = results[0].price ;
                foreach (VIEW_MARKET_INFOCHANGE r in results)
                {
                    DataPoint dataPoint = new DataPoint();
                    // The label is the first five characters, so a time such as "09:15:30" shows
                    // as "09:15"; a shorter string throws and ends the whole series build.
                    dataPoint.AxisLabel = r.deal_time.Substring(0, 5);
                    // The decimal price is turned into a string and parsed back as a double. Both
                    // steps use the current culture, so the decimal separator matches; for
                    // example, 1234.5m becomes 1234.5.
                    dataPoint.YValues = new double[] { double.Parse(Convert.ToString(r.price)) };

                    // Point colour follows the sign of chg: positive is green, exactly zero is
                    // yellow and negative is red.
                    if (r.chg > 0)
                    {
                        dataPoint.Color = System.Drawing.Color.Green;
                    }
                    else if (r.chg == 0)
                    {
                        dataPoint.Color = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        dataPoint.Color = System.Drawing.Color.Red;
                    }
                    index.Points.Add(dataPoint);

                    DataPoint dataPointQtty = new DataPoint();
                    dataPointQtty.AxisLabel = r.deal_time.Substring(0, 5);
                    // Volume takes the same string round trip as price, under the same current
                    // culture.
                    dataPointQtty.YValues = new double[] { double.Parse(Convert.ToString(r.volume)) };

                    qtty.Points.Add(dataPointQtty);
                    // Running range: with prices 10.5, 9.8 and 11.2, min ends at 9.8 and max at
                    // 11.2, unless max already held something higher.
                    if (r.price < min)
                        min = r.price;
                    if (r.price > max)
                        max = r.price;
                }
            }

            // These names must equal the Name set in CreateChartAreaIndex and CreateChartAreaQtty
            // for the chart to place each series in its panel.
            index.ChartArea = "INDEX";
            qtty.ChartArea = "QTTY";
            series[0] = index;
            series[1] = qtty;
            return series;
        }

        /// <summary>
        /// floor_code is not used. valueMinIndex is written with the invariant culture, cut at "."
        /// and parsed.
        /// </summary>
        public ChartArea CreateChartAreaIndex(string floor_code, double valueMinIndex)
        {
            // For 1234.56 the string is "1234.56", which is cut to "1234" and parsed to 1234; a
            // whole number such as 1200 has no "." and is parsed as it stands.
            string strvalueMinIndex = valueMinIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (strvalueMinIndex.IndexOf(".") > -1)
            {
                strvalueMinIndex = strvalueMinIndex.Substring(0, strvalueMinIndex.IndexOf("."));
            }
            int intvalueMinIndex = int.Parse(strvalueMinIndex);
            ChartArea chartAreaIndex = new ChartArea();
            chartAreaIndex.Name = "INDEX";
            chartAreaIndex.BackColor = Color.Transparent;
            chartAreaIndex.AxisX.IsLabelAutoFit = true;
            chartAreaIndex.AxisY.IsLabelAutoFit = true;
            chartAreaIndex.AxisX.LabelStyle.Font = new Font("Verdana,Arial,Helvetica,sans-serif", 6F, System.Drawing.FontStyle.Regular);
            chartAreaIndex.AxisY.LabelStyle.Font = new Font("Verdana,Arial,Helvetica,sans-serif", 6F, System.Drawing.FontStyle.Regular);
            chartAreaIndex.AxisY.LineColor = Color.FromArgb(0, 50, 132);
            chartAreaIndex.AxisX.LineColor = Color.Black;
            chartAreaIndex.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartAreaIndex.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            // The price panel shows one x label every 19 points, against 20 on the volume panel.
            chartAreaIndex.AxisX.Interval =19;
            chartAreaIndex.AxisY.LineWidth = 2;
            // The floor of the price axis is one unit below the lowest price from CreateSeries:
            // min 1200.50 gives 1199.5, and if CreateSeries has not run, min is 0 and the floor is
            // -1.
            chartAreaIndex.AxisY.Minimum = Double.Parse(Convert.ToString(min-1));

            return chartAreaIndex;
        }

        /// <summary>
        /// Volume panel, styled like the price panel except that its axis colour matches the volume
        /// series and it has no fixed axis minimum.
        /// </summary>
        public ChartArea CreateChartAreaQtty()
        {
            ChartArea chartAreaQtty = new ChartArea();
            chartAreaQtty.Name = "QTTY";
            chartAreaQtty.BackColor = Color.Transparent;
            chartAreaQtty.AxisX.IsLabelAutoFit = true;
            chartAreaQtty.AxisY.IsLabelAutoFit = true;
            chartAreaQtty.AxisX.LabelStyle.Font = new Font("Verdana,Arial,Helvetica,sans-serif", 6F, System.Drawing.FontStyle.Regular);
            chartAreaQtty.AxisY.LabelStyle.Font = new Font("Verdana,Arial,Helvetica,sans-serif", 6F, System.Drawing.FontStyle.Regular);
            chartAreaQtty.AxisY.LineColor = Color.FromArgb(198, 99, 99);
            chartAreaQtty.AxisX.LineColor = Color.Black;
            chartAreaQtty.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartAreaQtty.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartAreaQtty.AxisX.Interval = 20;
            chartAreaQtty.AxisY.LineWidth = 2;

            return chartAreaQtty;
        }


        /// <summary>
        /// Returns the lowest price rounded to two decimals, or 0 when the list is null or empty,
        /// since the exception from reading element 0 is swallowed.
        /// </summary>
        public double getMinIndex(IList<VIEW_MARKET_INFOCHANGE> arrVIEW_MARKET_INFOCHANGE)
        {
            double minValue = 0;
            try
            {

                // Formatting with "000.00" rounds to two decimals and pads to three integer
                // digits: 5.5 gives "005.50" and 12.344 gives "012.34", which parse back to 5.5
                // and 12.34. Format and parse both use the current culture.
                minValue = Double.Parse(arrVIEW_MARKET_INFOCHANGE[0].price.ToString("000.00"));
                for (int i = 1; i < arrVIEW_MARKET_INFOCHANGE.Count; i++)
                {
                    // The loop starts at element 1 because element 0 seeded minValue; each lower
                    // price is formatted and parsed again when it replaces the minimum.
                    if(minValue > Double.Parse(arrVIEW_MARKET_INFOCHANGE[i].price.ToString("000.00")))
                        minValue = Double.Parse(arrVIEW_MARKET_INFOCHANGE[i].price.ToString("000.00"));
                }
            }
            catch (Exception)
            { }
            return minValue;
        }
    }
}
