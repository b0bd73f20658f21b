// Stand-in for Easy Save 2: each "file?tag=name" value is kept as JSON under that tag in the file under Application.persistentDataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

public static class ES2
{
	public static void Save<T>(T param, string identifier)
	{
		var parts = identifier.Split("?tag=");
		var path = Path.Combine(Application.persistentDataPath, parts[0]);
		var file = File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)).AsObject() : new JsonObject();
		file[parts.Length > 1 ? parts[1] : ""] = JsonSerializer.SerializeToNode(param, new JsonSerializerOptions { IncludeFields = true });
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(path, file.ToJsonString());
	}
}
