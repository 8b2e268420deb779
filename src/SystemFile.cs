/*
 * Keeps name=value flags in memory, reads them once from flags.txt beside the executable, and Save
 * rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ANGFLib
{
	public static class SystemFile
	{
		static string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flags.txt");
		/// <summary>
		/// Each line splits at its first '=' only, so a value keeps any later '='; a repeated name
		/// or a line without '=' throws here, while the type initializes.
		/// </summary>
		static Dictionary<string, string> flags = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split(new char[] { '=' }, 2)).ToDictionary(a => a[0], a => a[1]) : new Dictionary<string, string>();

		public static string GetFlagString(string name)
		{
			return flags.ContainsKey(name) ? flags[name] : "";
		}

		public static void SetFlagString(string name, string value)
		{
			flags[name] = value;
		}

		public static void Save(bool force)
		{
			File.WriteAllLines(path, flags.Select(p => p.Key + "=" + p.Value));
		}
	}
}
