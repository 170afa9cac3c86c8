/*
 * Tests an XML command-and-result client. One test builds commands and compares their serialized
 * XML with exact expected strings. The other parses a fixed response string and reads its records,
 * output parameters and message.
 */
using System.Collections.Generic;
using XMLClient20;
using Xunit;

namespace Tests
{
    public class XMLClient20Tests
    {
        /// <summary>
        /// The property names are lower case while the record elements are upper case, so the
        /// mapping is expected to ignore case.
        /// </summary>
        public class Row
        {
            public string symbol { get; set; }
            public decimal qtty { get; set; }
        }

        [Fact]
        public void ToXML_writes_the_procedure_and_only_the_non_default_parameter_parts()
        {
            var command = new XCommand("APPEXT", "sp_x", new List<XParameter>
            {
                new XParameter("p_a", "1 < 2", XDataType.String),
                new XParameter("p_d", "01-Jan-2026", XDataType.DTime),
                new XParameter("p_flag", "", XDataType.String, XDirection.Output, 10),
            });
            // The expected text escapes '<' as &lt; and leaves out the String type and the input
            // direction. It writes DTime as DATATYPE 2 and the output parameter as DIRECTION 2
            // with SIZE 10.
            Assert.Equal("<DOCUMENT><PROC><DATABASE>APPEXT</DATABASE><NAME>sp_x</NAME><PARAMS>"
                + "<PARAM><NAME>p_a</NAME><VALUE>1 &lt; 2</VALUE></PARAM>"
                + "<PARAM><NAME>p_d</NAME><VALUE>01-Jan-2026</VALUE><DATATYPE>2</DATATYPE></PARAM>"
                + "<PARAM><NAME>p_flag</NAME><VALUE></VALUE><DIRECTION>2</DIRECTION><SIZE>10</SIZE></PARAM>"
                + "</PARAMS></PROC></DOCUMENT>", command.ToXML());

            // A text command built without parameters is expected to write CMDTYPE 2 and an empty
            // self-closing PARAMS element.
            var text = new XCommand("DB_EXT", "select 1") { XProcType = XCommandType.XText };
            Assert.Equal("<DOCUMENT><PROC><DATABASE>DB_EXT</DATABASE><NAME>select 1</NAME><CMDTYPE>2</CMDTYPE><PARAMS /></PROC></DOCUMENT>", text.ToXML());
        }

        [Fact]
        public void XResult_reads_record_sets_output_parameters_and_the_message()
        {
            var result = new XResult("<ROOT><RESULTS><RESULT><RECORDS>"
                + "<RECORD><SYMBOL>AAA</SYMBOL><QTTY>1500</QTTY><OTHER>x</OTHER></RECORD>"
                + "<RECORD><SYMBOL>BBB</SYMBOL><QTTY></QTTY></RECORD>"
                + "</RECORDS></RESULT></RESULTS><MESSAGE>done</MESSAGE>"
                + "<PARAMS><PARAM><NAME>p_flag</NAME><VALUE>1</VALUE></PARAM></PARAMS></ROOT>");

            // The OTHER element has no matching property, and the mapping is expected to skip it
            // without error.
            List<Row> rows = result.ToListByProperty<Row>();
            Assert.Equal(2, rows.Count);
            Assert.Equal("AAA", rows[0].symbol);
            Assert.Equal(1500m, rows[0].qtty);
            // The empty QTTY element is expected to give the decimal default, 0, rather than fail
            // to parse.
            Assert.Equal(0m, rows[1].qtty);
            Assert.Equal("1", result.ToValueOutput("p_flag"));
            // An output parameter name missing from PARAMS is expected to give an empty string,
            // not null.
            Assert.Equal("", result.ToValueOutput("p_none"));
            Assert.Equal("done", result.GetErrMsg());
        }
    }
}
