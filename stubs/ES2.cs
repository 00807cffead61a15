// Stand-in for Easy Save 2: tagged values kept in a plain text file under Application.persistentDataPath,
// one "tag<TAB>value" line each. Save() into an existing file replaces the tags written and keeps the others;
// reading a tag that the file lacks throws.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class ES2
{
	internal static string FullPath(string path)
	{
		return Path.Combine(Application.persistentDataPath, path);
	}

	public static bool Exists(string path)
	{
		return File.Exists(FullPath(path));
	}

	internal static Dictionary<string, string> Load(string path)
	{
		Dictionary<string, string> tags = new Dictionary<string, string>();
		if (!Exists(path)) return tags;
		foreach (string line in File.ReadAllLines(FullPath(path)))
		{
			int tab = line.IndexOf('\t');
			if (tab > 0) tags[line.Substring(0, tab)] = line.Substring(tab + 1);
		}
		return tags;
	}
}

public class ES2Reader : IDisposable
{
	readonly Dictionary<string, string> tags;

	ES2Reader(string path)
	{
		tags = ES2.Load(path);
	}

	public static ES2Reader Create(string path)
	{
		return new ES2Reader(path);
	}

	public T Read<T>(string tag)
	{
		string value;
		if (!tags.TryGetValue(tag, out value)) throw new KeyNotFoundException("ES2: no tag \"" + tag + "\"");
		return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
	}

	public void Dispose() { }
}

public class ES2Writer : IDisposable
{
	readonly string path;
	readonly Dictionary<string, string> written = new Dictionary<string, string>();

	ES2Writer(string path)
	{
		this.path = path;
	}

	public static ES2Writer Create(string path)
	{
		return new ES2Writer(path);
	}

	public void Write<T>(T value, string tag)
	{
		// Here a value is stored as invariant-culture text and read back through
		// Convert.ChangeType, whereas Easy Save 2 writes its own binary format.
		written[tag] = Convert.ToString(value, CultureInfo.InvariantCulture);
	}

	public void Save()
	{
		Dictionary<string, string> tags = ES2.Load(path);
		foreach (KeyValuePair<string, string> kv in written) tags[kv.Key] = kv.Value;
		List<string> lines = new List<string>();
		foreach (KeyValuePair<string, string> kv in tags) lines.Add(kv.Key + "\t" + kv.Value);
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllLines(ES2.FullPath(path), lines);
	}

	public void Dispose() { }
}
