/*
 * Default Web API controller actions: two GET actions return fixed strings, while the POST, PUT
 * and DELETE actions accept input and do nothing with it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Web.Http;
using SelveNor.Models;
using AppLibrary.Models;

namespace SelveNor.Controllers
{
    public class Market_InfoController : ApiController
    {
        public IEnumerable<string> Get()
        {
            // Returns the same two constant strings on every call; no data source is read.
            return new string[] { "value1", "value2" };
        }

        // GET api/<controller>/5
        public string Get(int id)
        {
            return "value";
        }

        // POST api/<controller>
        public void Post([FromBody]string value)
        {
        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }       
    }
}
