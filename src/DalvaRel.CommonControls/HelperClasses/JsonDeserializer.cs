using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace DalvaRel.CommonControls.HelperClasses;
public class JsonDeserializer<T>
{
    public static T? DeserializeJsonFromUrl(string url)
    {
        using (WebClient client = new WebClient())
        {
            // Download failures are not caught here; only parse errors below return default.
            var data = client.DownloadData(url);
            // Bytes are always decoded as UTF-8, whatever the response declares.
            var json = Encoding.UTF8.GetString(data);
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
    /// File and parse errors propagate to the caller; JSON null yields null.
    /// </summary>
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        var json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<List<T>>(json);
    }

    public static T DeserializeJsonFromPath(string path)
    {
        var json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<T>(json);
    }

    /// <summary>
    /// Any parse failure returns default, the same result as JSON null.
    /// </summary>
    public static T? DeserializeJson(string json)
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

    public static string? Serialize(object json)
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
