/*
 * Reads a client's inbox messages from SQL Server by running sp_ClntInBox_select on DB_EXT with
 * the given id, status and locale name. The reply XML is mapped by property name onto ClntInBox
 * objects. Any failure is logged and returns null instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace SelveNor.Models
{
    using AppLibrary.Models;
    using System.Web;
    using System.Data.SqlClient;
    using SelveNor.mssqldb;
    using XMLClient20;

    public class ClntInBoxRepository
    {

        public List<ClntInBox> getNews(string id, string status, string localename)
        {
            MSSQLDB mydb = new MSSQLDB();


            try
            {
                IList<XParameter> myparam = new List<XParameter>(); //create new parameter list to run command
                myparam.Add(new XParameter("@id", id));
                myparam.Add(new XParameter("@status", status));
                myparam.Add(new XParameter("@localename", localename));

                // The command names the DB_EXT target and the stored procedure; the parameter
                // names carry the SQL Server @ prefix.
                XCommand myCmd = new XCommand("DB_EXT", "sp_ClntInBox_select", myparam); //create new command
                string xmlData = mydb.ExecuteReader(myCmd.ToXML());//run command and collect data

                XResult myResult = new XResult(xmlData);

                return myResult.ToListByProperty<ClntInBox>();


            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("ClntInBoxRepository.ClntInBox:" + ex.Message);
                // The caller receives null on any failure of the query or the mapping.
                return null;
            }


        }
    }
}
