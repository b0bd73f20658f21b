// Stand-in for Easy Save 2: each "file?tag=name" value is kept as JSON under that tag in the file under Application.persistentDataPath, and read back from it.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

public static class ES2
{
	static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

	static JsonObject Read(string identifier, out string path, out string tag)
	{
		var parts = identifier.Split("?tag=");
		path = Path.Combine(Application.persistentDataPath, parts[0]);
		tag = parts.Length > 1 ? parts[1] : "";
		return File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)).AsObject() : new JsonObject();
	}

	public static void Save<T>(T param, string identifier)
	{
		var file = Read(identifier, out var path, out var tag);
		file[tag] = JsonSerializer.SerializeToNode(param, options);
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(path, file.ToJsonString());
	}

	public static T Load<T>(string identifier) => Read(identifier, out _, out var tag)[tag].Deserialize<T>(options);
}
