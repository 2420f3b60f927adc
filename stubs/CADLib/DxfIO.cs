// Stand-in for the drawing library the viewer stands on: its ASCII DXF reader and writer.
// It reads no DWG: that format is closed, and no served package reads it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace CADLib
{
    internal static class DxfReader
    {
        public static double Num(string value)
        {
            double d;
            if (!double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new InvalidDataException("DXF数值错误: " + value);
            return d;
        }

        public static int Int(string value)
        {
            return (int)Num(value);
        }

        public static CADImage Read(string fileName)
        {
            // The file is decoded as UTF-8 text in group-code/value line pairs, so a binary DXF
            // stops with InvalidDataException at its first line.
            string[] lines = File.ReadAllLines(fileName, Encoding.UTF8);
            // 组码与值成对，按组码 0 分成记录
            List<KeyValuePair<string, List<KeyValuePair<int, string>>>> records = new List<KeyValuePair<string, List<KeyValuePair<int, string>>>>();
            bool eof = false;
            for (int i = 0; i + 1 < lines.Length && !eof; i += 2)
            {
                int code;
                if (!int.TryParse(lines[i].Trim(), out code))
                    throw new InvalidDataException("DXF组码错误，第" + (i + 1) + "行: " + lines[i]);
                string value = lines[i + 1];
                if (code == 0)
                {
                    eof = value.Trim() == "EOF";
                    records.Add(new KeyValuePair<string, List<KeyValuePair<int, string>>>(value.Trim(), new List<KeyValuePair<int, string>>()));
                }
                else if (records.Count > 0)
                    records[records.Count - 1].Value.Add(new KeyValuePair<int, string>(code, value));
                else if (code != 999)
                    throw new InvalidDataException("不是DXF文件");
            }
            if (!eof)
                throw new InvalidDataException("DXF文件不完整（没有EOF）");

            CADImage image = new CADImage();
            image.FileName = fileName;
            List<string> paperLayouts = new List<string>();
            string section = null;
            CADBlock block = null;
            CADPolyline poly = null;
            foreach (KeyValuePair<string, List<KeyValuePair<int, string>>> rec in records)
            {
                List<KeyValuePair<int, string>> pairs = rec.Value;
                string name = pairs.Where(p => p.Key == 2).Select(p => p.Value.Trim()).FirstOrDefault();
                switch (rec.Key)
                {
                    case "SECTION": section = name; continue;
                    case "ENDSEC": section = null; continue;
                    case "BLOCK":
                        block = new CADBlock { Name = name };
                        foreach (KeyValuePair<int, string> kv in pairs)
                            if (kv.Key == 10 || kv.Key == 20 || kv.Key == 30)
                                block.Base.Set(kv.Key / 10 - 1, Num(kv.Value));
                        image.Blocks[name] = block;
                        continue;
                    case "ENDBLK": block = null; continue;
                    case "SEQEND": poly = null; continue;
                    case "VERTEX":
                        if (poly != null)
                            poly.AddVertex(pairs);
                        continue;
                }
                if (section == "TABLES" && rec.Key == "LAYER")
                {
                    CADLayer layer = new CADLayer { Name = name };
                    foreach (KeyValuePair<int, string> kv in pairs)
                    {
                        if (kv.Key == 62) layer.Color = Int(kv.Value);
                        else if (kv.Key == 370) layer.LineWeight = Int(kv.Value);
                    }
                    // 颜色为负表示图层关闭
                    layer.Visible = layer.Color >= 0;
                    layer.Color = Math.Abs(layer.Color);
                    image.Layers.RemoveAll(l => l.Name == name);
                    image.Layers.Add(layer);
                }
                else if (section == "OBJECTS" && rec.Key == "LAYOUT")
                {
                    string layout = pairs.Where(p => p.Key == 1).Select(p => p.Value.Trim()).FirstOrDefault();
                    if (layout != null && layout != "Model")
                        paperLayouts.Add(layout);
                }
                else if (section == "ENTITIES" || section == "BLOCKS")
                {
                    CADEntity entity = Create(rec.Key);
                    if (entity == null)
                        continue;
                    foreach (KeyValuePair<int, string> kv in pairs)
                        entity.Read(kv.Key, kv.Key == 8 || kv.Key == 410 ? kv.Value.Trim() : kv.Value);
                    (block != null ? block.Entities : image.Entities).Add(entity);
                    poly = rec.Key == "POLYLINE" ? (CADPolyline)entity : null;
                }
            }
            image.Layouts.AddRange(image.Entities.Select(e => e.Layout).Concat(paperLayouts).Where(l => l != "Model").Distinct());
            return image;
        }

        /// <summary>
        /// Types not listed here, such as HATCH or SPLINE, give null and are skipped. A drawing
        /// loaded and saved again through SaveToDXF loses them.
        /// </summary>
        private static CADEntity Create(string type)
        {
            switch (type)
            {
                case "LINE": return new CADLine();
                case "CIRCLE": return new CADCircle();
                case "ARC": return new CADArc();
                case "LWPOLYLINE":
                case "POLYLINE": return new CADPolyline(type);
                case "POINT": return new CADPoint();
                case "TEXT": return new CADText();
                case "MTEXT": return new CADMText();
                case "INSERT": return new CADInsert();
                case "DIMENSION": return new CADDimension();
            }
            return null;
        }
    }

    internal class DxfWriter
    {
        private TextWriter mWriter;

        public DxfWriter(TextWriter writer)
        {
            mWriter = writer;
        }

        public void Pair(int code, string value)
        {
            mWriter.WriteLine(code);
            mWriter.WriteLine(value);
        }

        public void Pair(int code, int value)
        {
            Pair(code, value.ToString(CultureInfo.InvariantCulture));
        }

        public void Pair(int code, double value)
        {
            Pair(code, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public void Point(int code, DPoint p)
        {
            Pair(code, p.X);
            Pair(code + 10, p.Y);
            Pair(code + 20, p.Z);
        }

        public static void Write(CADImage image, string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                DxfWriter w = new DxfWriter(sw);
                w.Pair(0, "SECTION");
                w.Pair(2, "TABLES");
                w.Pair(0, "TABLE");
                w.Pair(2, "LAYER");
                w.Pair(70, image.Layers.Count);
                foreach (CADLayer layer in image.Layers)
                {
                    w.Pair(0, "LAYER");
                    w.Pair(2, layer.Name);
                    w.Pair(70, 0);
                    w.Pair(62, layer.Visible ? layer.Color : -layer.Color);
                    w.Pair(6, "CONTINUOUS");
                    w.Pair(370, layer.LineWeight);
                }
                w.Pair(0, "ENDTAB");
                w.Pair(0, "ENDSEC");
                w.Pair(0, "SECTION");
                w.Pair(2, "BLOCKS");
                foreach (CADBlock block in image.Blocks.Values)
                {
                    w.Pair(0, "BLOCK");
                    w.Pair(8, "0");
                    w.Pair(2, block.Name);
                    w.Pair(70, 0);
                    w.Point(10, block.Base);
                    foreach (CADEntity e in block.Entities)
                        e.Write(w);
                    w.Pair(0, "ENDBLK");
                }
                w.Pair(0, "ENDSEC");
                w.Pair(0, "SECTION");
                w.Pair(2, "ENTITIES");
                foreach (CADEntity e in image.Entities)
                    e.Write(w);
                w.Pair(0, "ENDSEC");
                w.Pair(0, "SECTION");
                w.Pair(2, "OBJECTS");
                foreach (string layout in image.Layouts.Skip(1))
                {
                    w.Pair(0, "LAYOUT");
                    w.Pair(1, layout);
                }
                w.Pair(0, "ENDSEC");
                w.Pair(0, "EOF");
            }
        }
    }
}
