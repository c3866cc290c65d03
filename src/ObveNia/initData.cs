/*
 * Loads Input.xml from the web root into process-wide static settings. Program.Init calls init
 * once at startup. It reads the dravivio root and hands its common, email, google and facebook
 * sections to the matching static class. Each class copies the value attribute of its named child
 * elements into its properties. Any missing section, element or value attribute throws, which
 * stops startup.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Newtonsoft.Json;
using System.Xml;

namespace ObveNia
{
    public class initData
    {
        public void init(string rootPath)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities in the file are not fetched.
            doc.XmlResolver = null;
            doc.Load(System.IO.Path.Combine(rootPath, "Input.xml"));
            // If a section is absent, the indexer yields null and the Init it is passed to throws.
            InfoCommon.Init(doc["dravivio"]["common"]);
            InfoEmail.Init(doc["dravivio"]["email"]);
            InfoGoogle.Init(doc["dravivio"]["google"]);
            InfoFacebook.Init(doc["dravivio"]["facebook"]);
        }
    }

    /// <summary>
    /// Holds the site-wide display text and contact details. The values are readable from anywhere
    /// once init has run.
    /// </summary>
    public static class InfoCommon
    {
        public static string title { get; set; }
        public static string email { get; set; }
        public static string address { get; set; }
        public static string phone { get; set; }
        public static string description { get; set; }
        public static string currency { get; set; }

        /// <summary>
        /// Each property takes the value attribute of the child element with the same name, so a
        /// phone element with value="123" sets phone to "123".
        /// </summary>
        public static void Init(XmlElement xml)
        {
            address = xml["address"].Attributes["value"].Value;
            currency = xml["currency"].Attributes["value"].Value;
            description = xml["description"].Attributes["value"].Value;
            email = xml["email"].Attributes["value"].Value;
            phone = xml["phone"].Attributes["value"].Value;
            title = xml["title"].Attributes["value"].Value;
        }
    }

    /// <summary>
    /// Holds the subject titles for the order, registration, password-reset and contact emails.
    /// </summary>
    public static class InfoEmail
    {
        public static string order_title { get; set; }
        public static string reset_password_title { get; set; }
        public static string register_title { get; set; }
        public static string contact_title { get; set; }

        public static void Init(XmlElement xml)
        {
            order_title = xml["order_title"].Attributes["value"].Value;
            register_title = xml["register_title"].Attributes["value"].Value;
            reset_password_title = xml["reset_password_title"].Attributes["value"].Value;
            contact_title = xml["contact_title"].Attributes["value"].Value;
        }
    }

    /// <summary>
    /// Holds the Google login client credentials, read from the google section.
    /// </summary>
    public static class InfoGoogle
    {
        public static string login_client_id { get; set; }
        public static string login_client_secret { get; set; }

        public static void Init(XmlElement xml)
        {
            login_client_id = xml["login_client_id"].Attributes["value"].Value;
            login_client_secret = xml["login_client_secret"].Attributes["value"].Value;
        }
    }

    /// <summary>
    /// Holds the Facebook login app credentials, read from the facebook section.
    /// </summary>
    public static class InfoFacebook
    {
        public static string login_app_id { get; set; }
        public static string login_app_secret { get; set; }

        public static void Init(XmlElement xml)
        {
            login_app_id = xml["login_app_id"].Attributes["value"].Value;
            login_app_secret = xml["login_app_secret"].Attributes["value"].Value;
        }
    }
}
