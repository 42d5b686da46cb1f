using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace ElveZo.CommonControls.HelperClasses;
/// <summary>
/// Json parsing of data
/// </summary>
public class JsonDeserializer<T>
{
    /// <summary>
    /// Only parsing failures return default; errors from DownloadData reach the caller.
    /// </summary>
    public static T DeserializeJsonFromUrl(string url)
    {
        using (var webClient = new WebClient())
        {
            var data = webClient.DownloadData(url);
            // The body is always decoded as UTF-8, whatever charset the server reports.
            string json = System.Text.Encoding.UTF8.GetString(data);

            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                return default;
            }
        }
    }
    /// <summary>
    /// List of json
    /// </summary>
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        // Unlike DeserializeJson, read and parse errors here reach the caller.
        var json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<List<T>>(json);
    }
    public static T DeserializeJsonFromPath(string path)
    {
        var json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<T>(json);
    }
    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            return default;
        }
    }
    /// <summary>
    /// Returns null when serialization throws, so callers must check for null.
    /// </summary>
    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            return null;
        }

    }
}
