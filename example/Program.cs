/*
 * Example: reads a JSON list of a library model (type name in args[0], file in args[1]) and prints
 * it back as indented JSON, derived display properties included.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var type = typeof(Models.localStorageKeys).Assembly.GetType(args[0], true);
            var listType = typeof(List<>).MakeGenericType(type);
            var list = JsonSerializer.Deserialize(File.ReadAllText(args[1]), listType);
            var options = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
            Console.WriteLine(JsonSerializer.Serialize(list, listType, options));
        }
    }
}
