using System;
using System.IO;
using System.Linq;

public static class Upload
{
    // A new name for an upload, so none overwrites another or leaves its folder; pictures and the types given are taken
    public static string Name(string fileName, params string[] types)
    {
        string type = Path.GetExtension(fileName).ToLower();
        if (!types.Concat(new[] { ".png", ".jpg", ".jpeg", ".gif" }).Contains(type))
            throw new ArgumentException("This type of file can not be uploaded here");
        return Guid.NewGuid().ToString("N") + type;
    }
}
