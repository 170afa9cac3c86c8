/*
 * Converts XML strings to and from DataSets and reads or edits elements inside a string of XML,
 * parsing the string into a fresh XmlDocument on every call. The edit methods take the XML by ref
 * and write the re-serialized document back only when no exception occurred. Most methods catch
 * every exception and report failure through the return value (null, an empty string or false),
 * while GetNodeValue, GetNodesXMLValue and GetNodesTextValue let parse and lookup errors reach the
 * caller. Each parsing method sets XmlResolver to null, so external DTDs and entities are not
 * resolved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Schema;
using System.Net.Sockets;

namespace SelveNor.Commonlib
{
    public class XmlHelper
    {
        /// <summary>
        /// Reads the XML into a new DataSet, inferring tables and columns from the elements when no
        /// schema is inline. Any failure, including null input, returns null rather than a partly
        /// filled DataSet.
        /// </summary>
        public static DataSet ConvertXMLToDataSet(String strXMLData)
        {
            StringReader theReader = null;
            XmlTextReader textreader = null;
            try
            {
                DataSet dsRetData = new DataSet();
                theReader = new StringReader(strXMLData);
                textreader = new XmlTextReader(theReader);
                textreader.XmlResolver = null;
                dsRetData.ReadXml(textreader);
                return dsRetData;
            }
            catch
            {
                return null;
            }
            finally
            {
                if (textreader != null) textreader.Close();
            }
        }

        /// <summary>
        /// Serializes the DataSet as UTF-16 XML through an in-memory stream and returns it as a
        /// string; a null DataSet or any other failure yields String.Empty.
        /// </summary>
        public string ConvertDataSetToXML(DataSet dsXML)
        {
            System.IO.MemoryStream stream = null;
            XmlTextWriter writer = null;
            try
            {

                //Create a stream that we can write to in memory
                stream = new System.IO.MemoryStream();

                //Create Text Writer that points to our stream
                writer = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.Unicode);

                //Write the Xml into the dataset
                dsXML.WriteXml(writer);

                //Find the total length of the stream (bytes)
                int charLen = (int)stream.Length;

                //Create a byte array that can hold the entire stream
                byte[] byteArray = new byte[charLen];

                //read the entire stream into a byte array
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                // Writing leaves the stream position at the end, hence the seek back to the start;
                // the whole length is then read into the buffer in one call.
                stream.Read(byteArray, 0, charLen);

                //Convert the byte array to unicode (should look like xml).
                UnicodeEncoding uniEncode = new UnicodeEncoding();
                // Decoding with UnicodeEncoding matches the Encoding.Unicode used by the writer,
                // so each character is rebuilt from its two bytes before the result is trimmed.
                return uniEncode.GetString(byteArray).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                //Close the writer (close should also flush)
                if (writer != null) writer.Close();

            }
        }

        /// <summary>
        /// Sets the text of every tagName element under /TRANSACTIONS/TRANSACTION, or adds one to
        /// the first TRANSACTION when none exists. For example,
        /// "&lt;TRANSACTIONS&gt;&lt;TRANSACTION&gt;&lt;A&gt;1&lt;/A&gt;&lt;/TRANSACTION&gt;&lt;/TRANSACTIONS&gt;"
        /// with tag B and value " 7 " becomes "...&lt;A&gt;1&lt;/A&gt;&lt;B&gt;7&lt;/B&gt;...".
        /// Malformed XML or a missing TRANSACTION element returns false and leaves the string
        /// untouched.
        /// </summary>
        public static bool EditElementValue(ref string strXMLContent, string tagName, string strValue)
        {
            bool bResult = false;
            string strReturnXML = "";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlNodeList xmlNodeList = null;
            try
            {
                xmlDoc.LoadXml(strXMLContent.Trim());

                xmlNodeList = xmlDoc.SelectNodes("/TRANSACTIONS/TRANSACTION/" + tagName); //Tag in dataset

                if (xmlNodeList.Count > 0)
                {
                    // When several TRANSACTION entries each hold the tag, every one of them gets
                    // the same trimmed value.
                    foreach (XmlNode node in xmlNodeList)
                    {
                        node.InnerText = strValue.Trim();
                    }
                    strReturnXML = xmlDoc.InnerXml;
                    strXMLContent = strReturnXML;
                }
                else
                {

                    // Only the first TRANSACTION receives the new element, even if there are
                    // several; with none, n[0] is null and AddElement throws into the catch.
                    XmlNodeList n = xmlDoc.SelectNodes("/TRANSACTIONS/TRANSACTION");
                    XmlNode parent = n[0];
                    AddElement(tagName.Trim(), strValue.Trim(), parent);
                    strReturnXML = xmlDoc.InnerXml;
                    strXMLContent = strReturnXML;

                }
                bResult = true;
            }
            catch
            {
                bResult = false;
            }
            finally
            {
                xmlDoc = null;
                xmlNodeList = null;
            }
            return bResult;
        }


        /// <summary>
        /// Returns the trimmed text of the tagName element under /TRANSACTIONS/TRANSACTION; when
        /// several entries have one, the loop leaves the last. No match, malformed XML or null
        /// input gives an empty string.
        /// </summary>
        public static string GetElementValue(string strXMLContent, string tagName)
        {
            string strResult = "";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlNodeList xmlNodeList = null;
            try
            {
                xmlDoc.LoadXml(strXMLContent.Trim());

                xmlNodeList = xmlDoc.SelectNodes("/TRANSACTIONS/TRANSACTION/" + tagName); //Tag in dataset

                foreach (XmlNode node in xmlNodeList)
                {
                    // InnerText joins the text of all descendants, so any child markup is dropped
                    // from the result.
                    strResult = node.InnerText.Trim();

                }
            }
            catch
            {
                strResult = "";
            }
            finally
            {
                xmlDoc = null;
                xmlNodeList = null;
            }
            return strResult;
        }

        /// <summary>
        /// Does the same lookup as GetElementValue but returns the markup inside the last match,
        /// child tags included, so "&lt;X&gt;1&lt;/X&gt;" comes back rather than "1".
        /// </summary>
        public static string GetElementValueXml(string strXMLContent, string tagName)
        {
            string strResult = "";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlNodeList xmlNodeList = null;
            try
            {
                xmlDoc.LoadXml(strXMLContent.Trim());

                xmlNodeList = xmlDoc.SelectNodes("/TRANSACTIONS/TRANSACTION/" + tagName); //Tag in dataset

                foreach (XmlNode node in xmlNodeList)
                {
                    strResult = node.InnerXml.Trim();

                }
            }
            catch
            {
                strResult = "";
            }
            finally
            {
                xmlDoc = null;
                xmlNodeList = null;
            }
            return strResult;
        }

        /// <summary>
        /// Appends a child element at the end of parent's children, adds a text node only when
        /// textContent is not null, and returns the child for further nesting. parent must be a
        /// node inside a document, because an XmlDocument itself has a null OwnerDocument and would
        /// throw.
        /// </summary>
        public static XmlNode AddElement(string tagName, string textContent, XmlNode parent)
        {
            //create new node
            XmlNode child = parent.OwnerDocument.CreateElement(tagName);
            //attach node to its parent
            parent.AppendChild(child);

            // if the text content isnt null say text
            if (textContent != null)
            {
                //mkae an XML text node
                XmlNode newText = parent.OwnerDocument.CreateTextNode(textContent);
                //add it to the other child node ending it
                child.AppendChild(newText);
            }

            return child;
        }

        /// <summary>
        /// Attaches an attribute to parent and returns it. XmlAttributeCollection.Append first
        /// removes any attribute of the same name, so this also replaces an existing value.
        /// </summary>
        public static XmlNode AddAttribute(string attributeName, string textContent, XmlNode parent)
        {

            XmlAttribute xmlAtt = parent.OwnerDocument.CreateAttribute(attributeName);
            xmlAtt.Value = textContent;
            parent.Attributes.Append(xmlAtt);
            return xmlAtt;
        }

        /// <summary>
        /// Replaces the value of any attribute on the matched nodes whose value equals the key
        /// value. The attribute name strKeyAttribute plays no part in the match. The ref string is
        /// rewritten even when nothing matched, and true comes back once it is.
        /// </summary>
        public static bool SetAttribute(ref string strXMLContent, string strKeyAttribute, string strKeyAttributeValue, string strNewKeyAttributeValue, string strMSGMUTIL, string strMSG)
        {
            bool bResult = false;


            string strReturnXML = "";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.LoadXml(strXMLContent.Trim());
                // The path is built from the two trimmed element names: "TRANSACTIONS" and
                // "TRANSACTION" give "/TRANSACTIONS/TRANSACTION".
                XmlNodeList xmlNodeList = xmlDoc.SelectNodes("/" + strMSGMUTIL.Trim() + "/" + strMSG.Trim()); //Tag in dataset
                if (xmlNodeList.Count > 0)
                {
                    foreach (XmlNode node in xmlNodeList)
                    {
                        XmlAttributeCollection attColl = node.Attributes;
                        foreach (XmlAttribute att in attColl)
                        {
                            // The comparison is ordinal and case-sensitive on the value alone:
                            // with key value "1" and new value "5", a node carrying status="1" and
                            // type="1" has both changed to "5".
                            if (att.Value.Equals(strKeyAttributeValue))
                            {
                                att.InnerText = strNewKeyAttributeValue;
                            }
                        }
                    }
                }
                strReturnXML = xmlDoc.InnerXml;
                strXMLContent = strReturnXML;
                bResult = true;

            }
            catch
            {
                bResult = false;
            }
            finally
            {
                xmlDoc = null;
            }
            return bResult;
        }


        /// <summary>
        /// Get the trimmed inner text of the first node with the given tag name
        /// </summary>
        /// <param name="strXMLContent"></param>
        /// <param name="tagName"></param>
        /// <returns></returns>
        public static string GetNodeValue(string strXMLContent, string tagName)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(strXMLContent);
            XmlNodeList listNode = xDoc.GetElementsByTagName(tagName);
            // GetElementsByTagName searches the whole document in document order, so the first
            // match may lie at any depth. With no match, Item(0) is null and a
            // NullReferenceException reaches the caller, as do parse errors.
            return listNode.Item(0).InnerText.Trim();
        }

        /// <summary>
        /// Returns the inner markup of every element named tagName anywhere in the document, in
        /// document order and including nested matches. No match gives an empty list, while
        /// malformed XML throws to the caller.
        /// </summary>
        public static List<string> GetNodesXMLValue(string strXMLContent, string tagName)
        {
            List<string> arrInnerXML = new List<string>();

            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(strXMLContent);
            XmlNodeList listNode = xDoc.GetElementsByTagName(tagName);

            for (int i = 0; i < listNode.Count; i++)
            {
                arrInnerXML.Add(listNode.Item(i).InnerXml);
            }
            return arrInnerXML;
        }

        /// <summary>
        /// Walks the same way as GetNodesXMLValue but collects untrimmed InnerText, so each entry
        /// is the joined text of one element and its descendants.
        /// </summary>
        public static List<string> GetNodesTextValue(string strXMLContent, string tagName)
        {
            List<string> arrInnerXML = new List<string>();

            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(strXMLContent);
            XmlNodeList listNode = xDoc.GetElementsByTagName(tagName);

            for (int i = 0; i < listNode.Count; i++)
            {
                arrInnerXML.Add(listNode.Item(i).InnerText);
            }
            return arrInnerXML;
        }

        /// <summary>
        /// Reads the fixed path /root/ReturnData and returns the inner markup of the last such
        /// element; no match, malformed XML or null input gives an empty string.
        /// </summary>
        public static string GetNodeInnerXML(string strXMLContent, string tagName)
        {
            string strResult = "";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlNodeList xmlNodeList = null;
            try
            {
                xmlDoc.LoadXml(strXMLContent);

                xmlNodeList = xmlDoc.SelectNodes("/root/ReturnData"); //Tag in dataset

                foreach (XmlNode node in xmlNodeList)
                {
                    strResult = node.InnerXml;
                }
            }
            catch
            {
                strResult = "";
            }
            finally
            {
                xmlDoc = null;
                xmlNodeList = null;
            }
            return strResult;
        }
    }
}
