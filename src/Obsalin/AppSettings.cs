/*
 * The settings of one run, with their defaults: a new AppSettings is what "reset" shows.
 * Password is held encrypted (EncryptRSA); intervals are whole seconds.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string SiteUrl { get; set; } = "https://www.locanto.fr/";
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string PhoneFormat { get; set; } = "Local (0)";
        public string FilterPhoneInitial { get; set; } = "";
        public bool IsSaveOnlyHasPhone { get; set; } = true;
        public int IntervalListMin { get; set; } = 1;
        public int IntervalListMax { get; set; } = 3;
        public int IntervalNextPageMin { get; set; } = 2;
        public int IntervalNextPageMax { get; set; } = 5;
        public int IntervalDetailMin { get; set; } = 1;
        public int IntervalDetailMax { get; set; } = 3;

        /// <summary>One blocked URL part a line.</summary>
        public string FilterUrls { get; set; } = "";
    }
}
