/*
 * Loads news items from SQL Server by running sp_news_select on DB_EXT, filtered by group,
 * creation date and locale name. The reply XML is mapped by property name onto NewsModel objects.
 * Failures are logged and return null.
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
    public class NewsRepository
    {
       
        public List<NewsModel> getNews(DateTime datecreated, string groupid, string localename)
        {
            MSSQLDB mydb = new MSSQLDB();


            try
            {
                IList<XParameter> myparam = new List<XParameter>(); //create new parameter list to run command
                myparam.Add(new XParameter("@groupid", groupid));
                // The date is sent as text: a two-digit day, the current culture's abbreviated
                // month name and a four-digit year, joined by hyphens.
                myparam.Add(new XParameter("@datecreated", datecreated.ToString("dd-MMM-yyyy")));
                myparam.Add(new XParameter("@localename", localename));

                XCommand myCmd = new XCommand("DB_EXT", "sp_news_select", myparam); //create new command
                string xmlData = mydb.ExecuteReader(myCmd.ToXML());//run command and collect data

                XResult myResult = new XResult(xmlData);

                return myResult.ToListByProperty<NewsModel>();


            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("NewsRepository.getNews:" + ex.Message);
                // The caller receives null on any failure of the query or the mapping.
                return null;
            }


        }

    }
}
