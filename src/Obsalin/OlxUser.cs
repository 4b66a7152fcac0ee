/*
 * Holds the data object of one site user in a single property.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using AngleSharp;
using AngleSharp.Text;
using System.Net.Http;

namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
