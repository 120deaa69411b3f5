using System;
using System.Net;
using System.Text;

namespace EvdeRa
{
    public class Get_raw_github
    {
        public string Github_get_Raw(string url) // lay noi dung van ban tai dia chi url
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }
    }
}
