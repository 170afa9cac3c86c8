/*
 * Holds one command parameter with its value kept as text. XCommand.ToXML writes the enum values
 * as integers, and XResult fills only the name and value of returned parameters.
 */
namespace XMLClient20
{
    /// <summary>
    /// XOutput is 2, the number ToXML writes as DIRECTION; Output has the same value.
    /// </summary>
    public enum XDirection
    {
        XInput = 0,
        XOutput = 2,
        Output = XOutput
    }

    /// <summary>
    /// XString is 0, so a parameter left at its default type sends no DATATYPE element.
    /// </summary>
    public enum XDataType
    {
        XString = 0,
        XNumber = 1,
        XDateTime = 2,
        XBinary = 3,
        XCrypt = 4,
        // Names the callers use: String and Boolean go out as XString (no DATATYPE), the dates as XDateTime.
        String = XString,
        Boolean = XString,
        DateTime = XDateTime,
        DTime = XDateTime
    }

    public class XParameter
    {
        public string   XPName;

        public string   XPValue;
        
        public XDataType XPDataType;

        public XDirection XPDirection;

        public int XSize;

        public XParameter()
        {
        }

        public XParameter
        (
            string _XPName,
            string _XPValue,
            XDataType _XPDataType,
            XDirection _XPDirection,
            int _XSize
         )
        {   
            XPName = _XPName;
            XPValue = _XPValue;
            XPDataType = _XPDataType;
            XPDirection = _XPDirection;
            XSize = _XSize;
        }

        /// <summary>
        /// This constructor and the shorter ones below leave the remaining fields at their
        /// defaults: XString, XInput and size 0.
        /// </summary>
        public XParameter
        (
            string _XPName,
            string _XPValue,
            XDataType _XPDataType,
            XDirection _XPDirection
        )
        {
            XPName = _XPName;
            XPValue = _XPValue;
            XPDataType = _XPDataType;
            XPDirection = _XPDirection;
        }

        public XParameter
        (
            string _XPName,
            string _XPValue,
            XDataType _XPDataType
        )
        {
            XPName = _XPName;
            XPValue = _XPValue;
            XPDataType = _XPDataType;
        }

        public XParameter
        (
            string _XPName,
            string _XPValue
        )
        {
            XPName = _XPName;
            XPValue = _XPValue;
        }
    }
}
