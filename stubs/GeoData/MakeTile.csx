// Stand-in for the GeoData web service, for this machine: writes a synthetic SRTM
// 3-arc-second tile for tries with the stand-in service.
//
//   csharp stubs/GeoData/MakeTile.csx [-- FOLDER]
//
// writes FOLDER/N45W122.hgt (FOLDER defaults to the tiles/ folder beside this script, the one
// web.config names): 1201 x 1201 big-endian 16-bit samples in metres, row 0 north, column 0
// west, covering latitude 45..46 and longitude -122..-121. A plain at 100 m carries a round
// hill rising to 1000 m at the tile centre (45.5, -121.5); the western sixth of the tile
// (columns below 200, west of longitude -121.8333) is sea at 0 m.
using System.IO;

string TileFolder = Args.Length > 0 ? Args[0] : Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Environment.GetCommandLineArgs()[1])), "tiles");
DirectoryInfo Created = Directory.CreateDirectory(TileFolder);
byte[] Tile = new byte[1201 * 1201 * 2];
for (int Row = 0; Row < 1201; Row++)
{
    for (int Column = 0; Column < 1201; Column++)
    {
        double Distance = Math.Sqrt((Row - 600) * (Row - 600) + (Column - 600) * (Column - 600));
        int Elevation = Column < 200 ? 0 : (int)Math.Round(100 + 900 * Math.Exp(-Distance * Distance / (2 * 100.0 * 100.0)));
        Tile[2 * (Row * 1201 + Column)] = (byte)(Elevation >> 8);
        Tile[2 * (Row * 1201 + Column) + 1] = (byte)Elevation;
    }
}
File.WriteAllBytes(Path.Combine(TileFolder, "N45W122.hgt"), Tile);
Console.WriteLine("Wrote " + Path.Combine(TileFolder, "N45W122.hgt"));
