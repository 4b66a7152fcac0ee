/*
 * Holds every UI text as a settable property with its English default. The one shared instance,
 * BaseConfig<CT>.Current, is read when the forms fill their labels and when Start and GetLead
 * build log lines. FrmTemplate.TranslateForm copies these values only when it is called, so a
 * change made later shows only after it runs again.
 */
namespace Obsalin
{
    /// <summary>The UI texts, in English.</summary>
    public class CT
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Search page";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs (one part a line)";
        public string ResetDefault { get; set; } = "Reset default";
        public string PhoneInitial { get; set; } = "phone initial(s) kept";
        public string Keyword { get; set; } = "Keyword";
        public string Category { get; set; } = "Category";
        public string TargetLimit { get; set; } = "Target limit";
        public string Inserted { get; set; } = "Inserted";
        public string Updated { get; set; } = "Updated";
        public string Ignored { get; set; } = "Ignored";
        /// <summary>
        /// LoginRefused and Failed begin LastProcess after a refused login or a failed run, and the
        /// tests match on those prefixes.
        /// </summary>
        public string LoginRefused { get; set; } = "Login refused";
        public string Failed { get; set; } = "Failed";
        public string Done { get; set; } = "Done";
    }
}
