// Stand-in for the drawing library the viewer stands on (no served package reads DWG or DXF).
// The entities it knows: what it reads from and writes to ASCII DXF, and how each one is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace CADLib
{
    /// <summary>三维点</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public DPoint() { }

        public DPoint(double x, double y, double z)
        {
            X = x; Y = y; Z = z;
        }

        internal void Set(int axis, double v)
        {
            if (axis == 0) X = v; else if (axis == 1) Y = v; else Z = v;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.###}, {1:0.###}, {2:0.###}", X, Y, Z);
        }
    }

    /// <summary>图元基类：图层、颜色(62)、线宽(370)、布局(67/410)</summary>
    public abstract class CADEntity
    {
        [Category("常规"), DisplayName("类型")]
        public abstract string EntityType { get; }
        [Category("常规"), DisplayName("图层")]
        public string Layer { get; set; } = "0";
        [Category("常规"), DisplayName("颜色"), Description("DXF颜色号：0随块，256随层，1红 2黄 3绿 4青 5蓝 6洋红 7黑/白")]
        public int Color { get; set; } = 256;
        [Category("常规"), DisplayName("线宽"), Description("1/100毫米；-1随层，-2随块，-3默认")]
        public int LineWeight { get; set; } = -1;
        [Category("常规"), DisplayName("布局")]
        public string Layout { get; set; } = "Model";

        /// <summary>读一个组码；点的组码 10..18 / 20..28 / 30..38 交给 Point</summary>
        internal virtual void Read(int code, string value)
        {
            if (code == 8) Layer = value;
            else if (code == 62) Color = DxfReader.Int(value);
            else if (code == 370) LineWeight = DxfReader.Int(value);
            else if (code == 410) Layout = value;
            else if (code == 67 && DxfReader.Int(value) == 1 && Layout == "Model") Layout = "Layout1";
        }

        internal virtual void Write(DxfWriter w)
        {
            WriteHeader(w);
        }

        internal void WriteHeader(DxfWriter w)
        {
            w.Pair(0, EntityType);
            w.Pair(8, Layer);
            w.Pair(62, Color);
            w.Pair(370, LineWeight);
            if (Layout != "Model")
            {
                w.Pair(67, 1);
                w.Pair(410, Layout);
            }
        }

        internal abstract void Draw(DrawContext ctx);

        /// <summary>图元的文字，供查找文字用</summary>
        internal virtual string FindableText { get { return null; } }

        protected static void ReadPoint(DPoint p, int code, string value, int baseCode)
        {
            int axis = (code - baseCode) / 10;
            p.Set(axis, DxfReader.Num(value));
        }

        protected static bool IsPoint(int code, int baseCode)
        {
            return code == baseCode || code == baseCode + 10 || code == baseCode + 20;
        }
    }

    public class CADLine : CADEntity
    {
        public override string EntityType { get { return "LINE"; } }
        [Category("几何"), DisplayName("起点")]
        public DPoint Point1 { get; set; } = new DPoint();
        [Category("几何"), DisplayName("终点")]
        public DPoint Point2 { get; set; } = new DPoint();

        internal override void Read(int code, string value)
        {
            if (IsPoint(code, 10)) ReadPoint(Point1, code, value, 10);
            else if (IsPoint(code, 11)) ReadPoint(Point2, code, value, 11);
            else base.Read(code, value);
        }

        internal override void Write(DxfWriter w)
        {
            base.Write(w);
            w.Point(10, Point1);
            w.Point(11, Point2);
        }

        internal override void Draw(DrawContext ctx)
        {
            ctx.Poly(new List<DPoint> { Point1, Point2 }, false);
        }
    }

    public class CADCircle : CADEntity
    {
        public override string EntityType { get { return "CIRCLE"; } }
        [Category("几何"), DisplayName("圆心")]
        public DPoint Center { get; set; } = new DPoint();
        [Category("几何"), DisplayName("半径")]
        public double Radius { get; set; }

        internal override void Read(int code, string value)
        {
            if (IsPoint(code, 10)) ReadPoint(Center, code, value, 10);
            else if (code == 40) Radius = DxfReader.Num(value);
            else base.Read(code, value);
        }

        internal override void Write(DxfWriter w)
        {
            base.Write(w);
            w.Point(10, Center);
            w.Pair(40, Radius);
        }

        internal override void Draw(DrawContext ctx)
        {
            ctx.Arc(Center, Radius, 0, 360);
        }
    }

    public class CADArc : CADCircle
    {
        public override string EntityType { get { return "ARC"; } }
        [Category("几何"), DisplayName("起始角度")]
        public double StartAngle { get; set; }
        [Category("几何"), DisplayName("终止角度")]
        public double EndAngle { get; set; }

        internal override void Read(int code, string value)
        {
            if (code == 50) StartAngle = DxfReader.Num(value);
            else if (code == 51) EndAngle = DxfReader.Num(value);
            else base.Read(code, value);
        }

        internal override void Write(DxfWriter w)
        {
            base.Write(w);
            w.Pair(50, StartAngle);
            w.Pair(51, EndAngle);
        }

        internal override void Draw(DrawContext ctx)
        {
            double end = EndAngle;
            while (end <= StartAngle)
                end += 360;
            ctx.Arc(Center, Radius, StartAngle, end);
        }
    }

    /// <summary>LWPOLYLINE 与 POLYLINE（顶点在其后的 VERTEX 中）</summary>
    public class CADPolyline : CADEntity
    {
        private string mType;

        public CADPolyline(string type)
        {
            mType = type;
        }

        public override string EntityType { get { return mType; } }
        [Category("几何"), DisplayName("顶点")]
        public List<DPoint> Vertices { get; } = new List<DPoint>();
        [Category("几何"), DisplayName("凸度")]
        public List<double> Bulges { get; } = new List<double>();
        [Category("几何"), DisplayName("闭合")]
        public bool Closed { get; set; }
        [Category("几何"), DisplayName("标高")]
        public double Elevation { get; set; }

        internal override void Read(int code, string value)
        {
            if (code == 10 && mType == "LWPOLYLINE")
            {
                Vertices.Add(new DPoint(DxfReader.Num(value), 0, Elevation));
                Bulges.Add(0);
            }
            else if (code == 20 && mType == "LWPOLYLINE" && Vertices.Count > 0) Vertices[Vertices.Count - 1].Y = DxfReader.Num(value);
            else if (code == 42 && Bulges.Count > 0) Bulges[Bulges.Count - 1] = DxfReader.Num(value);
            else if (code == 38) Elevation = DxfReader.Num(value);
            else if (code == 70) Closed = (DxfReader.Int(value) & 1) != 0;
            else base.Read(code, value);
        }

        /// <summary>POLYLINE 的 VERTEX 记录</summary>
        internal void AddVertex(List<KeyValuePair<int, string>> pairs)
        {
            DPoint p = new DPoint();
            double bulge = 0;
            foreach (KeyValuePair<int, string> kv in pairs)
            {
                if (IsPoint(kv.Key, 10)) ReadPoint(p, kv.Key, kv.Value, 10);
                else if (kv.Key == 42) bulge = DxfReader.Num(kv.Value);
            }
            Vertices.Add(p);
            Bulges.Add(bulge);
        }

        internal override void Write(DxfWriter w)
        {
            base.Write(w);
            w.Pair(70, Closed ? 1 : 0);
            if (mType == "LWPOLYLINE")
            {
                w.Pair(90, Vertices.Count);
                w.Pair(38, Elevation);
                for (int i = 0; i < Vertices.Count; i++)
                {
                    w.Pair(10, Vertices[i].X);
                    w.Pair(20, Vertices[i].Y);
                    w.Pair(42, Bulges[i]);
                }
                return;
            }
            w.Pair(66, 1);
            for (int i = 0; i < Vertices.Count; i++)
            {
                w.Pair(0, "VERTEX");
                w.Pair(8, Layer);
                w.Point(10, Vertices[i]);
                w.Pair(42, Bulges[i]);
            }
            w.Pair(0, "SEQEND");
        }

        internal override void Draw(DrawContext ctx)
        {
            ctx.Poly(GetPoints(), Closed);
        }

        /// <summary>折线的点，凸度段展开成圆弧上的点</summary>
        public List<DPoint> GetPoints()
        {
            List<DPoint> pts = new List<DPoint>();
            int n = Vertices.Count;
            for (int i = 0; i < n; i++)
            {
                DPoint a = Vertices[i];
                pts.Add(a);
                if (i == n - 1 && !Closed)
                    break;
                DPoint b = Vertices[(i + 1) % n];
                double bulge = Bulges[i];
                if (Math.Abs(bulge) < 1e-9)
                    continue;
                // 凸度 = tan(圆心角/4)，正值为逆时针
                double sweep = 4 * Math.Atan(bulge);
                double dx = b.X - a.X, dy = b.Y - a.Y;
                double chord = Math.Sqrt(dx * dx + dy * dy);
                double r = chord / (2 * Math.Sin(sweep / 2));
                double h = r * Math.Cos(sweep / 2);
                double cx = (a.X + b.X) / 2 - dy / chord * h;
                double cy = (a.Y + b.Y) / 2 + dx / chord * h;
                double start = Math.Atan2(a.Y - cy, a.X - cx);
                int steps = Math.Max(4, (int)(Math.Abs(sweep) / (Math.PI / 36)));
                for (int k = 1; k < steps; k++)
                {
                    double t = start + sweep * k / steps;
                    pts.Add(new DPoint(cx + Math.Abs(r) * Math.Cos(t), cy + Math.Abs(r) * Math.Sin(t), a.Z));
                }
            }
            return pts;
        }
    }

    public class CADPoint : CADEntity
    {
        public override string EntityType { get { return "POINT"; } }
        [Category("几何"), DisplayName("位置")]
        public DPoint Position { get; set; } = new DPoint();

        internal override void Read(int code, string value)
        {
            if (IsPoint(code, 10)) ReadPoint(Position, code, value, 10);
            else base.Read(code, value);
        }

        internal override void Write(DxfWriter w)
        {
            base.Write(w);
            w.Point(10, Position);
        }

        internal override void Draw(DrawContext ctx)
        {
            ctx.Dot(Position);
        }
    }

    /// <summary>TEXT；MTEXT 继承它，文字可跨 3 组码</summary>
    public class CADText : CADEntity
    {
        public override string EntityType { get { return "TEXT"; } }
        [Category("几何"), DisplayName("插入点")]
        public DPoint InsertPoint { get; set; } = new DPoint();
        [Category("文字"), DisplayName("高度")]
        public double Height { get; set; } = 1;
        [Category("文字"), DisplayName("旋转角度")]
        public double Rotation { get; set; }
        [Category("文字"), DisplayName("内容")]
        public string Text { get; set; } = "";

        internal override void Read(int code, string value)
        {
            if (IsPoint(code, 10)) ReadPoint(InsertPoint, code, value, 10);
            else if (code == 40) Height = DxfReader.Num(value);
            else if (code == 50) Rotation = DxfReader.Num(value);
            else if (code == 1 || code == 3) Text += value;
            else base.Read(code, value);
        }

        internal override void Write(DxfWriter w)
        {
            base.Write(w);
            w.Point(10, InsertPoint);
            w.Pair(40, Height);
            w.Pair(50, Rotation);
            w.Pair(1, Text);
        }

        internal override void Draw(DrawContext ctx)
        {
            if (ctx.Options.ShowTexts)
                ctx.Text(InsertPoint, Height, Rotation, Text.Replace("\\P", "\n"));
        }

        internal override string FindableText { get { return Text; } }
    }

    public class CADMText : CADText
    {
        public override string EntityType { get { return "MTEXT"; } }
    }

    /// <summary>块参照；DIMENSION 继承它，从自己的块画出</summary>
    public class CADInsert : CADEntity
    {
        public override string EntityType { get { return "INSERT"; } }
        [Category("块"), DisplayName("块名")]
        public string BlockName { get; set; } = "";
        [Category("几何"), DisplayName("插入点")]
        public DPoint InsertPoint { get; set; } = new DPoint();
        [Category("几何"), DisplayName("比例")]
        public DPoint Scale { get; set; } = new DPoint(1, 1, 1);
        [Category("几何"), DisplayName("旋转角度")]
        public double Rotation { get; set; }

        internal override void Read(int code, string value)
        {
            if (code == 2) BlockName = value;
            else if (IsPoint(code, 10)) ReadPoint(InsertPoint, code, value, 10);
            else if (code >= 41 && code <= 43) Scale.Set(code - 41, DxfReader.Num(value));
            else if (code == 50) Rotation = DxfReader.Num(value);
            else base.Read(code, value);
        }

        internal override void Write(DxfWriter w)
        {
            base.Write(w);
            w.Pair(2, BlockName);
            w.Point(10, InsertPoint);
            w.Pair(41, Scale.X);
            w.Pair(42, Scale.Y);
            w.Pair(43, Scale.Z);
            w.Pair(50, Rotation);
        }

        internal override void Draw(DrawContext ctx)
        {
            ctx.Block(this, Xform.Insert(InsertPoint, Scale, Rotation));
        }
    }

    public class CADDimension : CADInsert
    {
        public override string EntityType { get { return "DIMENSION"; } }
        [Category("标注"), DisplayName("标注文字")]
        public string Text { get; set; } = "";

        internal override void Read(int code, string value)
        {
            if (code == 1) Text = value;
            else if (code != 50 && (code < 41 || code > 43)) base.Read(code, value);
        }

        internal override void Write(DxfWriter w)
        {
            WriteHeader(w);
            w.Pair(2, BlockName);
            w.Point(10, InsertPoint);
            w.Pair(1, Text);
        }

        internal override void Draw(DrawContext ctx)
        {
            // 标注块的内容已在世界坐标中
            if (ctx.Options.ShowDimensions)
                ctx.Block(this, Xform.Identity);
        }
    }

    /// <summary>光栅图片（从剪贴板打开的图片）</summary>
    public class CADRaster : CADEntity
    {
        public override string EntityType { get { return "IMAGE"; } }
        [Browsable(false)]
        public Bitmap Picture { get; set; }

        internal override void Write(DxfWriter w)
        {
            // 光栅图片不写入DXF
        }

        internal override void Draw(DrawContext ctx)
        {
            ctx.Picture(Picture);
        }
    }
}
