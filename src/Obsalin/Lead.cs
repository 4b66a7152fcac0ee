namespace Obsalin
{
    /// <summary>One seller kept by a run, with the last ad seen of them.</summary>
    public class Lead
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string City { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
    }
}
