using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Xml;

namespace Scribd.Net
{
    /// <summary>
    /// The document service: its address and API key, which the host hands in, and the account
    /// that the API key belongs to.
    /// </summary>
    public class Service
    {
        #region "Properties"
        private static string _apiAddress;
        public static string APIAddress
        {
            set
            {
                _apiAddress = value;
            }
            get
            {
                return _apiAddress;
            }
        }

        private static string _apiKey;
        public static string APIKey
        {
            set
            {
                _apiKey = value;
            }
            get
            {
                return _apiKey;
            }
        }

        private static User _user = new User();
        public static User User
        {
            get
            {
                return _user;
            }
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Posts the method with its arguments and the API key, and returns the answer's rsp
        /// element. An answer that is not ok throws with the service's message.
        /// </summary>
        internal static XmlElement PostRequest(string method, NameValueCollection arguments)
        {
            arguments.Add("method", method);
            arguments.Add("api_key", APIKey);

            XmlDocument answer = new XmlDocument();
            using (WebClient client = new WebClient())
            {
                answer.LoadXml(Encoding.UTF8.GetString(client.UploadValues(APIAddress, arguments)));
            }

            if (answer.DocumentElement.GetAttribute("stat") != "ok")
            {
                XmlElement error = (XmlElement)answer.DocumentElement.SelectSingleNode("error");
                throw new Exception(error.GetAttribute("message"));
            }
            return answer.DocumentElement;
        }
        #endregion
    }
}
