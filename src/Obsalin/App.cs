using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>The forms that translate themselves; each adds itself.</summary>
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string title)
        {
            Trace.WriteLine(message, title);
        }
    }
}
