/*
 * Returns e with every character XOR-ed by n (only its low 16 bits count), or null when called
 * from another assembly.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
	public static string SERT(string e, int n)
	{
		if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
		{
			return null;
		}
		StringBuilder s = new StringBuilder();
		for (int i = 0; i < e.Length; i++)
		{
			char c = e[i];
			s.Append((char)(c ^ n));
		}
		return s.ToString();
	}
}
