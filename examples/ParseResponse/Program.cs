/*
 * Reads the JSON response file given as the second argument, deserializes it into the root type
 * chosen by the first, and prints it as indented JSON. A bad command line prints usage and exits
 * with 1.
 */
using System;
using System.IO;
using Newtonsoft.Json;

class Program
{
    static int Main(string[] args)
    {
        // Any argument count other than two gives null, just as an unknown kind does.
        Type rootType = args.Length == 2 ? args[0] switch
        {
            "search" => typeof(SMYHotelSearch.Root),
            "checkrates" => typeof(SmyRoomsCheckRates.Root),
            "book" => typeof(SmyRoomsBook.Root),
            "cancel" => typeof(SmyRoomsCancel.Root),
            "hotelinfo" => typeof(SmyRoomsHotelInfo.Root),
            _ => null
        } : null;
        if (rootType == null)
        {
            Console.Error.WriteLine("usage: ParseResponse search|checkrates|book|cancel|hotelinfo FILE");
            return 1;
        }
        var root = JsonConvert.DeserializeObject(File.ReadAllText(args[1]), rootType);
        Console.WriteLine(JsonConvert.SerializeObject(root, Formatting.Indented));
        return 0;
    }
}
