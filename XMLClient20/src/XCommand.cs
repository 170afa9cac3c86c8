/*
 * Builds the XML request for one database call from a database name, a procedure name or command
 * text, a command type and a list of XParameter values. ToXML turns these fields into a string
 * shaped as DOCUMENT > PROC > DATABASE, NAME, optional CMDTYPE, PARAMS > PARAM. Each optional
 * child is written only when its value differs from the default, so the receiver must read a
 * missing child as that default. No constructor sets XProcType, so it must be assigned before
 * ToXML to send a text command.
 */
using System.Collections.Generic;
using System.Xml;

namespace XMLClient20
{
    public enum XCommandType
    {
        XProc = 0,
        XText = 2
    }

    public class XCommand
    {
        public string XProcText;

        public XCommandType XProcType;

        public string XDataBase;

        public IList<XParameter> XParams;

        public XCommand(string _XDataBase, string _XProcText)
        {
            XDataBase = _XDataBase;
            XProcText = _XProcText;
        }

        public XCommand(string _XDataBase, string _XProcText, IList<XParameter> _XParams)
        {
            XDataBase = _XDataBase;
            XProcText = _XProcText;
            XParams = _XParams;
        }

        /// <summary>
        /// Leaves XDataBase and XParams unset; with XParams null, ToXML still writes an empty
        /// PARAMS element.
        /// </summary>
        public XCommand(string _XProcText)
        {
            XProcText = _XProcText;
        }

        public string ToXML()
        {
            // step init
            XmlDocument xDocument = new XmlDocument();

            // step 1:
            XmlNode xDocNode = xDocument.CreateElement("DOCUMENT");
            // AppendChild returns the appended node, so xDocSection is the DOCUMENT root that PROC
            // is added to.
            XmlNode xDocSection = xDocument.AppendChild(xDocNode);

            // step 2:
            XmlNode xSourceNode = xDocument.CreateElement("PROC");
            XmlNode xDatabase = xDocument.CreateElement("DATABASE");
            xDatabase.InnerText = XDataBase;
            xSourceNode.AppendChild(xDatabase);

            XmlNode xProcText = xDocument.CreateElement("NAME");
            xProcText.InnerText = XProcText;
            xSourceNode.AppendChild(xProcText);

            // CMDTYPE is written only for XText, as 2; XProc, the default, sends no CMDTYPE at
            // all.
            if (XProcType == XCommandType.XText)
            {
                XmlNode xCmdType = xDocument.CreateElement("CMDTYPE");
                xCmdType.InnerXml = ((int)XCommandType.XText).ToString();
                xSourceNode.AppendChild(xCmdType);
            }

            XmlNode xSourceSection = xDocSection.AppendChild(xSourceNode);

            // step 3:
            XmlNode xParamsNode = xDocument.CreateElement("PARAMS");
            // PARAMS is nested inside PROC, after DATABASE, NAME and any CMDTYPE.
            XmlNode xParams = xSourceSection.AppendChild(xParamsNode);

            if (XParams != null)
            {
                foreach (XParameter x in XParams)
                {
                    // xParamsNode is reused to hold each new PARAM, while xParams still points at
                    // the PARAMS container.
                    xParamsNode = xDocument.CreateElement("PARAM");

                    XmlNode xName = xDocument.CreateElement("NAME");
                    xName.InnerText = x.XPName;
                    xParamsNode.AppendChild(xName);

                    XmlNode xValue = xDocument.CreateElement("VALUE");
                    xValue.InnerText = x.XPValue;
                    xParamsNode.AppendChild(xValue);

                    // DATATYPE is written only for non-string types, e.g. XNumber gives DATATYPE
                    // 1; XString, value 0, is left out.
                    if (x.XPDataType == XDataType.XDateTime ||
                        x.XPDataType == XDataType.XBinary ||
                        x.XPDataType == XDataType.XCrypt ||
                        x.XPDataType == XDataType.XNumber)
                    {
                        xName = xDocument.CreateElement("DATATYPE");
                        xName.InnerXml = ((int)x.XPDataType).ToString();
                        xParamsNode.AppendChild(xName);
                    }

                    if (x.XPDirection == XDirection.XOutput)
                    {
                        xName = xDocument.CreateElement("DIRECTION");
                        xName.InnerXml = ((int)x.XPDirection).ToString();
                        xParamsNode.AppendChild(xName);
                    }

                    // SIZE is left out when it is zero, the default after a shorter constructor,
                    // and when it is negative.
                    if (x.XSize > 0)
                    {
                        xName = xDocument.CreateElement("SIZE");
                        xName.InnerXml = x.XSize.ToString();
                        xParamsNode.AppendChild(xName);
                    }

                    xParams.AppendChild(xParamsNode);
                }
            }

            return xDocument.InnerXml;
        }
    }
}
