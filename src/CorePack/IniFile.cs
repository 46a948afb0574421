/*
 * Reads and writes single values in an INI-style text file through an indexer keyed by section and
 * key. Each get and each set rereads the whole file with readLines and locates the line with
 * findKey. A set then rewrites the whole file as UTF-8 without a byte order mark. Nothing is
 * cached, so edits made outside the program show on the next access.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CorePack
{
	/// <summary>
	/// INIファイル読み書き（[セクション] キー=値）
	/// </summary>
	public class IniFile
	{
		private string path;

		public IniFile(string path)
		{
			this.path = path;
		}

		public string this[string section, string key]
		{
			get
			{
				List<string> vLines = this.readLines();
				int vIndex = this.findKey(vLines, section, key);
				if (vIndex < 0)
				{
					// A missing file, section or key all give an empty string, so callers cannot
					// tell an absent key from an empty one.
					return "";
				}
				// The value is everything after the first '=' and is not trimmed: for the line
				// "title = A=B" it returns " A=B".
				return vLines[vIndex].Substring(vLines[vIndex].IndexOf('=') + 1);
			}
			set
			{
				string vEntry = key + "=" + value;
				List<string> vLines = this.readLines();
				int vIndex = this.findKey(vLines, section, key);
				if (vIndex >= 0)
				{
					vLines[vIndex] = vEntry;
				}
				else
				{
					//セクションの末尾へ追加、セクションが無い場合はファイル末尾へ作成
					int vSection = vLines.FindIndex(l => l.Trim() == "[" + section + "]");
					if (vSection < 0)
					{
						vLines.Add("[" + section + "]");
						vLines.Add(vEntry);
					}
					else
					{
						int vEnd = vSection + 1;
						// Stops at the next section header, so the key goes in as the section's
						// last line, after any blank lines.
						while (vEnd < vLines.Count && !vLines[vEnd].Trim().StartsWith("["))
						{
							vEnd++;
						}
						vLines.Insert(vEnd, vEntry);
					}
				}
				File.WriteAllLines(this.path, vLines.ToArray(), new UTF8Encoding(false));
			}
		}

		private List<string> readLines()
		{
			if (!File.Exists(this.path))
			{
				return new List<string>();
			}
			return new List<string>(File.ReadAllLines(this.path, Encoding.UTF8));
		}

		//キーの行番号、無い場合は-1
		private int findKey(List<string> vLines, string section, string key)
		{
			bool bSection = false;
			for (int i = 0; i < vLines.Count; i++)
			{
				string vLine = vLines[i].Trim();
				if (vLine.StartsWith("["))
				{
					// Each header turns matching on or off, so a key is found only under the exact
					// section name. When a key is duplicated, the first one wins.
					bSection = (vLine == "[" + section + "]");
				}
				else if (bSection && vLine.IndexOf('=') > 0 && vLine.Substring(0, vLine.IndexOf('=')).Trim() == key)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
