/*
 * Two plain records sharing title, content, dateCreated and filepdfUrl strings; ClntInBox has a
 * string id with custodycd and status, NewsModel an int newId and groupId.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public  class ClntInBox
    {
        public string id { get; set; }
        public string custodycd { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        /// <summary>
        /// dateCreated is a string in both classes, so sorting it sorts text, not dates.
        /// </summary>
        public string dateCreated { get; set; }
        public string filepdfUrl { get; set; }
        public string status { get; set; }
    }

    public class NewsModel
    {
        public int newId { get; set; }
        public int groupId { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public string dateCreated { get; set; }
        public string filepdfUrl { get; set; }
    }
}
