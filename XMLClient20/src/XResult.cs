/*
 * Parses the XML response of a database call and maps its record sets onto caller types. The
 * constructor walks the root element's children: each child of RESULTS is kept as one unparsed XML
 * string, MESSAGE becomes the message, and PARAMS becomes name and value pairs read by
 * ToValueOutput. The To... methods reparse one stored record set, chosen by a zero-based index.
 * They select /RECORDS/RECORD and copy each non-empty child element into the field, property or
 * column of T whose name matches it. The ByField variants use the public fields of T, and the
 * ByProperty variants use its public properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using System.Reflection;

namespace XMLClient20
{
    public class XResult
    {
        /// <summary>
        /// Null when the response has no MESSAGE element.
        /// </summary>
        private string ErrMsg;

        /// <summary>
        /// Because the To... methods select /RECORDS/RECORD, each child of RESULTS must wrap a
        /// RECORDS element, e.g. RESULTS &gt; any element &gt; RECORDS &gt; RECORD.
        /// </summary>
        private IList<string> Results;

        /// <summary>
        /// Stays null when the response has no PARAMS element, and ToValueOutput reads it without a
        /// check, so call that method only for responses with output parameters.
        /// </summary>
        private IList<XParameter> Params;

        // parse the XML result: record sets, message and output parameters
        public XResult(string Xml)
        {
            Results = new List<string>();

            XmlDocument result = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            result.XmlResolver = null;

            result.LoadXml(Xml);

            // ChildNodes[0] is the first node of any kind, so the response must begin with its
            // root element rather than with an XML declaration or a comment.
            XmlNodeList children = result.ChildNodes[0].ChildNodes;

            // Children with other names are ignored; a second PARAMS replaces the earlier list,
            // while a second RESULTS adds to it.
            foreach (XmlNode node in children)
            {
                if (node.Name == "RESULTS")
                {
                    foreach (XmlNode record in node.ChildNodes)
                    {
                        Results.Add(record.InnerXml);
                    }
                }
                else if (node.Name == "MESSAGE")
                {
                    ErrMsg = node.InnerXml;
                }
                else if (node.Name == "PARAMS")
                {
                    XmlNodeList records = node.ChildNodes;

                    Params = new List<XParameter>();

                    foreach (XmlNode record in records)
                    {
                        XParameter param = new XParameter();

                        // Only NAME and VALUE are read, so data type, direction and size stay at
                        // their defaults.
                        foreach (XmlNode item in record.ChildNodes)
                        {
                            if (item.Name == "NAME")
                                param.XPName = item.InnerText;
                            else if (item.Name == "VALUE")
                                param.XPValue = item.InnerText;
                        }

                        Params.Add(param);
                    }
                }
            }
        }

        public string GetErrMsg()
        {
            return ErrMsg;
        }

        /// <summary>
        /// Counts record sets, not rows, so valid Index values for the To... methods run from 0 to
        /// this count minus one.
        /// </summary>
        public int GetCount()
        {
            return Results.Count;
        }

        // return the value of the return xParam
        public string ToValueOutput(string xName)
        {
            // A case-sensitive linear search that returns the first match; an unknown name gives
            // an empty string, which looks the same as an empty value.
            for (int i = 0; i < Params.Count; i++)
            {
                if (Params[i].XPName == xName)
                {
                    return Params[i].XPValue;
                }
            }

            return string.Empty;
        }

        public List<T> ToListByField<T>(int Index)
        {
            string xml = Results[Index];

            List<T> list = new List<T>();

            // Get type
            Type type = typeof(T);

            // Get Info
            FieldInfo[] fields = type.GetFields();

            // parse xml
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);

            XmlNodeList nodes = xmlDoc.SelectNodes("/RECORDS/RECORD");

            foreach (XmlNode xNode in nodes)
            {
                // T needs a public parameterless constructor, or CreateInstance throws.
                T obj = (T)Activator.CreateInstance(type);

                // Elements with empty text are skipped, so the member keeps the value its
                // constructor set instead of failing conversion.
                foreach (XmlNode nNode in xNode.ChildNodes)
                {
                    // check 
                    if (nNode.InnerText != string.Empty)
                    {
                        // Names match ignoring case, and Convert.ChangeType turns the text into
                        // the field type, e.g. AGE with text 42 sets an int field Age to 42; text
                        // that does not convert throws and ends the whole call.
                        foreach (FieldInfo field in fields)
                        {
                            if (field.Name.ToUpper() == nNode.Name.ToUpper())
                            {
                                // set value to field
                                field.SetValue(obj, Convert.ChangeType(nNode.InnerText, field.FieldType));
                            }
                        }
                    }
                }

                // Add to list
                list.Add(obj);
            }

            return list;
        }

        public DataTable ToTableByField<T>(int Index)
        {
            string xml = Results[Index];

            DataTable table = new DataTable();

            // Get type
            Type type = typeof(T);

            // Get Info
            FieldInfo[] fields = type.GetFields();

            // Create column
            foreach (FieldInfo field in fields)
            {
                // Builds one column per public field, named and typed after it, so every field
                // becomes a column even if no element fills it.
                DataColumn column = new DataColumn(field.Name);
                column.DataType = field.FieldType;
                table.Columns.Add(column);
            }

            // parse xml
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);

            XmlNodeList nodes = xmlDoc.SelectNodes("/RECORDS/RECORD");

            foreach (XmlNode xNode in nodes)
            {
                // Cells with no matching non-empty element stay DBNull.
                DataRow row = table.NewRow();

                foreach (XmlNode nNode in xNode.ChildNodes)
                {
                    // check 
                    if (nNode.InnerText != string.Empty)
                    {
                        // check column
                        if (table.Columns.Contains(nNode.Name))
                        {
                            // The column collection looks names up ignoring case, so element names
                            // match columns the same way ToListByField matches fields.
                            row[nNode.Name] = Convert.ChangeType(nNode.InnerText,
                                table.Columns[nNode.Name].DataType);
                        }
                    }
                }

                // Add to table
                table.Rows.Add(row);
            }

            return table;
        }

        /// <summary>
        /// ToListByProperty of the first record set.
        /// </summary>
        public List<T> ToListByProperty<T>()
        {
            return ToListByProperty<T>(0);
        }

        public List<T> ToListByProperty<T>(int Index)
        {
            string xml = Results[Index];

            List<T> list = new List<T>();

            // Get type
            Type type = typeof(T);

            // Get Info
            PropertyInfo[] properties = type.GetProperties();

            // parse xml
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);

            XmlNodeList nodes = xmlDoc.SelectNodes("/RECORDS/RECORD");

            foreach (XmlNode xNode in nodes)
            {
                T obj = (T)Activator.CreateInstance(type);

                foreach (XmlNode nNode in xNode.ChildNodes)
                {
                    // check 
                    if (nNode.InnerText != string.Empty)
                    {
                        foreach (PropertyInfo property in properties)
                        {
                            // Byte array properties are base64-decoded because Convert.ChangeType
                            // cannot turn a string into a byte array, e.g. AQID becomes bytes 1,
                            // 2, 3; other types go through ChangeType.
                            if (property.Name.ToUpper() == nNode.Name.ToUpper())
                            {
                                // set value to property
                                if (property.PropertyType.FullName == "System.Byte[]")
                                    property.SetValue(obj, Convert.FromBase64String(nNode.InnerText), null);
                                else
                                    property.SetValue(obj, Convert.ChangeType(nNode.InnerText, property.PropertyType), null);
                                    
                            }
                        }
                    }
                }

                // Add to list
                list.Add(obj);
            }

            return list;
        }

        public DataTable ToTableByProperty<T>(int Index)
        {
            string xml = Results[Index];

            DataTable table = new DataTable();

            // Get type
            Type type = typeof(T);

            // Get Info
            PropertyInfo[] properties = type.GetProperties();

            // Create column
            foreach (PropertyInfo property in properties)
            {
                // Column types come from the property types, and DataColumn rejects Nullable
                // types, so T must have no properties such as int?.
                DataColumn column = new DataColumn(property.Name);
                column.DataType = property.PropertyType;
                table.Columns.Add(column);
            }

            // parse xml
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);

            XmlNodeList nodes = xmlDoc.SelectNodes("/RECORDS/RECORD");

            foreach (XmlNode xNode in nodes)
            {
                DataRow row = table.NewRow();

                foreach (XmlNode nNode in xNode.ChildNodes)
                {
                    // check 
                    if (nNode.InnerText != string.Empty)
                    {
                        // check column
                        if (table.Columns.Contains(nNode.Name))
                            row[nNode.Name] = Convert.ChangeType(nNode.InnerText, 
                                table.Columns[nNode.Name].DataType);
                    }
                }

                // Add to table
                table.Rows.Add(row);
            }

            return table;
        }

    }
}
