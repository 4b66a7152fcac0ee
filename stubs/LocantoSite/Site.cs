/*
 * Stands in for the classifieds site, which can't be had here. An HttpListener on the address
 * given as the first argument serves, from the JSON data file given as the second: the search page
 * (/search?q=&category=&page=), each ad's page (/ad/{id}), each seller's profile as JSON
 * (/api/users/{id}) and a login (POST /login) that accepts only the data file's account.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace LocantoSite
{
    public class Site
    {
        readonly HttpListener Listener = new HttpListener();
        readonly JObject Data;

        public Site(string prefix, string dataFile)
        {
            Listener.Prefixes.Add(prefix);
            Data = JObject.Parse(File.ReadAllText(dataFile));
        }

        static void Main(string[] args)
        {
            new Site(args[0], args[1]).Start();
            Console.WriteLine("Listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            Listener.Start();
            Serve();
        }

        public void Stop()
        {
            Listener.Close();
        }

        async void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = await Listener.GetContextAsync(); }
                catch (Exception) { return; }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath;
            var response = context.Response;
            string body = null;
            if (path == "/search") body = Search(request.QueryString["q"] ?? "", request.QueryString["category"] ?? "", request.QueryString["page"]);
            else if (path.StartsWith("/ad/")) body = Ad(path.Substring(4));
            else if (path.StartsWith("/api/users/"))
            {
                var user = User(path.Substring(11));
                if (user != null) body = new JObject { ["data"] = user }.ToString();
                response.ContentType = "application/json";
            }
            else if (path == "/login" && request.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd());
                var account = Data["account"];
                body = form["username"] == (string)account["username"] && form["password"] == (string)account["password"] ? "OK" : null;
                if (body == null) response.StatusCode = 403;
            }
            if (body == null && response.StatusCode == 200) response.StatusCode = 404;
            var bytes = Encoding.UTF8.GetBytes(body ?? "");
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        /// <summary>The ads whose title or description hold the keyword, in the category when one is given, a page at a time.</summary>
        string Search(string keyword, string category, string page)
        {
            int number;
            number = int.TryParse(page, out number) && number > 1 ? number : 1;
            var size = (int)Data["pageSize"];
            var ads = Data["ads"].Where(ad => (category == "" || (string)ad["category"] == category)
                && ((string)ad["title"] + " " + ad["description"]).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            var html = new StringBuilder("<html><body><ul>");
            foreach (var ad in ads.Skip((number - 1) * size).Take(size))
                html.AppendFormat("<li><a class=\"ad\" data-id=\"{0}\" href=\"/ad/{0}\">{1}</a></li>", ad["id"], WebUtility.HtmlEncode((string)ad["title"]));
            html.Append("</ul>");
            if (ads.Count > number * size)
                html.AppendFormat("<a class=\"next\" href=\"/search?q={0}&amp;category={1}&amp;page={2}\">Next</a>", Uri.EscapeDataString(keyword), Uri.EscapeDataString(category), number + 1);
            return html.Append("</body></html>").ToString();
        }

        JToken User(string id)
        {
            return Data["users"].FirstOrDefault(u => (string)u["id"] == id);
        }

        string Ad(string id)
        {
            var ad = Data["ads"].FirstOrDefault(a => (string)a["id"] == id);
            if (ad == null) return null;
            var seller = User((string)ad["seller"]);
            return string.Format("<html><body><h1>{0}</h1><p>{1}</p><span class=\"city\">{2}</span><a class=\"seller\" data-id=\"{3}\" href=\"/user/{3}\">{4}</a></body></html>",
                WebUtility.HtmlEncode((string)ad["title"]), WebUtility.HtmlEncode((string)ad["description"]), WebUtility.HtmlEncode((string)ad["city"]), seller["id"], WebUtility.HtmlEncode((string)seller["name"]));
        }
    }
}
