/*
 * The host's account that one plug-in instance works for.
 */
namespace Obsalin.Function
{
    public class Account
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
