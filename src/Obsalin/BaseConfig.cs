namespace Obsalin
{
    /// <summary>Gives one shared instance of T.</summary>
    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
