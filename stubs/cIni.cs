// Stand-in for the outside INI wrapper aejw.Ini.cIni, which this project used but did not ship.
// Only the members the form calls are here; the reading and writing is handed on to the
// ini-parser-netstandard package. Lines are written as KEY=value under [SECTION] headers.
using System.IO;
using System.Text;
using IniParser;
using IniParser.Model;

namespace aejw.Ini
{
	public class cIni
	{
		private readonly string path;
		private readonly FileIniDataParser parser = new FileIniDataParser();

		public cIni(string path)
		{
			this.path = path;
			parser.Parser.Configuration.AssigmentSpacer = "";
		}

		/// <summary>
		/// The value of the key, or the default where the file, the section or the key is missing.
		/// </summary>
		public string ReadValue(string section, string key, string defaultValue)
		{
			if (!File.Exists(path))
				return defaultValue;
			IniData data = parser.ReadFile(path, Encoding.UTF8);
			if (!data.Sections.ContainsSection(section) || !data[section].ContainsKey(key))
				return defaultValue;
			return data[section][key];
		}

		/// <summary>
		/// Writes the value into the file, creating the file, the section and the key where missing
		/// and keeping every other section and key.
		/// </summary>
		public void WriteValue(string section, string key, string value)
		{
			IniData data = File.Exists(path) ? parser.ReadFile(path, Encoding.UTF8) : new IniData();
			data[section][key] = value;
			parser.WriteFile(path, data, new UTF8Encoding(false));
		}
	}
}
