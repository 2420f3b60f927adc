// Stand-in for the drawing library the viewer stands on (no served package reads DWG or DXF).
// A small working replacement written from what the viewer calls: it reads and writes ASCII DXF,
// holds a picture from the clipboard, and draws through GDI+. It reads no DWG.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;

namespace CADLib
{
    public class CADLayer
    {
        public string Name { get; set; }
        public int Color { get; set; } = 7;
        public int LineWeight { get; set; } = -3;
        public bool Visible { get; set; } = true;
    }

    public class CADBlock
    {
        public string Name { get; set; }
        public DPoint Base { get; set; } = new DPoint();
        public List<CADEntity> Entities { get; } = new List<CADEntity>();
    }

    /// <summary>图纸：图层、块、图元和布局</summary>
    public class CADImage
    {
        [Category("图纸"), DisplayName("文件")]
        public string FileName { get; set; }
        [Browsable(false)]
        public List<CADLayer> Layers { get; } = new List<CADLayer> { new CADLayer { Name = "0" } };
        [Browsable(false)]
        public Dictionary<string, CADBlock> Blocks { get; } = new Dictionary<string, CADBlock>();
        [Browsable(false)]
        public List<CADEntity> Entities { get; } = new List<CADEntity>();
        [Browsable(false)]
        public List<string> Layouts { get; } = new List<string> { "Model" };
        [Browsable(false)]
        public int CurrentLayout { get; set; }

        [Category("图纸"), DisplayName("布局")]
        public string LayoutNames { get { return string.Join(", ", Layouts); } }
        [Category("图纸"), DisplayName("图层")]
        public string LayerNames { get { return string.Join(", ", Layers.Select(l => l.Name)); } }
        [Category("图纸"), DisplayName("图元数")]
        public int EntityCount { get { return CurrentEntities.Count(); } }
        [Category("图纸"), DisplayName("范围")]
        public string Extents
        {
            get
            {
                RectangleF r = GetBounds(new DrawView(), new DrawOptions(), null);
                return string.Format("({0:0.###}, {1:0.###}) - ({2:0.###}, {3:0.###})", r.Left, -r.Bottom, r.Right, -r.Top);
            }
        }

        /// <summary>当前布局的图元</summary>
        [Browsable(false)]
        public IEnumerable<CADEntity> CurrentEntities
        {
            get { return Entities.Where(e => e.Layout == Layouts[CurrentLayout]); }
        }

        public static CADImage LoadFromFile(string fileName)
        {
            // Only the extension is checked. A .dwg name throws before the file is opened, and any
            // other name is parsed as ASCII DXF.
            if (Path.GetExtension(fileName).ToLowerInvariant() == ".dwg")
                throw new NotSupportedException("本图纸库不能读取DWG文件，只能读取DXF文件");
            return DxfReader.Read(fileName);
        }

        /// <summary>把一张图片作为图纸</summary>
        public static CADImage FromBitmap(Bitmap bmp)
        {
            CADImage image = new CADImage();
            image.Entities.Add(new CADRaster { Picture = bmp });
            return image;
        }

        public void SaveToDXF(string fileName)
        {
            DxfWriter.Write(this, fileName);
        }

        public CADLayer GetLayer(string name)
        {
            return Layers.FirstOrDefault(l => l.Name == name);
        }

        public void Draw(Graphics g, DrawView view, DrawOptions options, CADEntity selected)
        {
            g.Clear(options.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawContext ctx = new DrawContext { Image = this, Options = options, View = view, G = g, Selected = selected };
            foreach (CADEntity e in CurrentEntities)
                ctx.DrawEntity(e);
            if (options.ShowAxes)
            {
                // 坐标轴穿过原点，贯穿整个视图
                PointF o = view.ToScreen(new DPoint());
                RectangleF clip = g.VisibleClipBounds;
                double len = (Math.Abs(o.X - clip.X) + Math.Abs(o.Y - clip.Y) + clip.Width + clip.Height) / view.Scale;
                using (Pen pen = new Pen(Color.Red))
                    g.DrawLine(pen, view.ToScreen(new DPoint(-len, 0, 0)), view.ToScreen(new DPoint(len, 0, 0)));
                using (Pen pen = new Pen(Color.Green))
                    g.DrawLine(pen, view.ToScreen(new DPoint(0, -len, 0)), view.ToScreen(new DPoint(0, len, 0)));
            }
            if (options.ShowSelectRect && selected != null)
            {
                RectangleF r = GetBounds(view, options, selected);
                r.Inflate(4, 4);
                using (Pen pen = new Pen(DrawOptions.Highlight) { DashStyle = DashStyle.Dot })
                    g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            }
        }

        /// <summary>屏幕上的范围；only 不为空时只求这一个图元</summary>
        public RectangleF GetBounds(DrawView view, DrawOptions options, CADEntity only)
        {
            DrawContext ctx = new DrawContext { Image = this, Options = options, View = view };
            foreach (CADEntity e in only != null ? new[] { only } : CurrentEntities)
                ctx.DrawEntity(e);
            return ctx.HasBounds ? ctx.Bounds : new RectangleF(0, 0, 0, 0);
        }

        /// <summary>屏幕点 tolerance 像素内的图元</summary>
        public CADEntity HitTest(DrawView view, DrawOptions options, PointF point, float tolerance)
        {
            DrawContext ctx = new DrawContext { Image = this, Options = options, View = view, HitPoint = point, Tolerance = tolerance };
            foreach (CADEntity e in CurrentEntities)
                ctx.DrawEntity(e);
            return ctx.HitEntity;
        }
    }

    /// <summary>显示选项</summary>
    public class DrawOptions
    {
        public static readonly Color Highlight = Color.FromArgb(0, 120, 215);

        [DisplayName("背景色")]
        public Color BackColor { get; set; } = Color.White;
        [DisplayName("绘成黑色")]
        public bool BlackMode { get; set; }
        [DisplayName("显示线宽")]
        public bool ShowLineWeight { get; set; } = true;
        [DisplayName("分割弧")]
        public bool SplitArcs { get; set; } = true;
        [DisplayName("显示尺寸")]
        public bool ShowDimensions { get; set; } = true;
        [DisplayName("显示文本")]
        public bool ShowTexts { get; set; } = true;
        [DisplayName("显示选择框")]
        public bool ShowSelectRect { get; set; }
        [DisplayName("显示坐标系")]
        public bool ShowAxes { get; set; }
        [DisplayName("使用shx字体")]
        public bool UseSHXFonts { get; set; } = true;
        [DisplayName("SHX字体目录")]
        public List<string> SHXPaths { get; } = new List<string>();
        [DisplayName("图形模式"), Description("0 GDI+，1 OpenGL（替身库用 GDI+ 绘制）")]
        public int GraphicMode { get; set; }

        /// <summary>与背景对比的颜色</summary>
        public static Color Contrast(Color back)
        {
            return back.GetBrightness() > 0.5 ? Color.Black : Color.White;
        }
    }

    /// <summary>视图：观察方向（按行存放的 3x3 矩阵）、比例和偏移</summary>
    public class DrawView
    {
        public double[] M = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
        public double Scale = 1;
        public double OffsetX, OffsetY;

        public DrawView Clone()
        {
            DrawView v = (DrawView)MemberwiseClone();
            v.M = (double[])M.Clone();
            return v;
        }

        public PointF ToScreen(DPoint p)
        {
            double vx = M[0] * p.X + M[1] * p.Y + M[2] * p.Z;
            double vy = M[3] * p.X + M[4] * p.Y + M[5] * p.Z;
            return new PointF((float)(vx * Scale + OffsetX), (float)(OffsetY - vy * Scale));
        }

        /// <summary>屏幕点对应的、过原点的视平面上的点</summary>
        public DPoint ToModel(PointF s)
        {
            double vx = (s.X - OffsetX) / Scale, vy = (OffsetY - s.Y) / Scale;
            return new DPoint(vx * M[0] + vy * M[3], vx * M[1] + vy * M[4], vx * M[2] + vy * M[5]);
        }

        /// <summary>平面视图（沿 Z 轴看）</summary>
        public bool IsPlan { get { return Math.Abs(M[8] - 1) < 1e-9; } }

        public double Angle { get { return Math.Atan2(M[3], M[0]) * 180 / Math.PI; } }

        /// <summary>从 (x, y, z) 方向看向原点，Z 轴朝上</summary>
        public void SetDirection(double x, double y, double z)
        {
            double len = Math.Sqrt(x * x + y * y + z * z);
            x /= len; y /= len; z /= len;
            if (Math.Abs(x) < 1e-9 && Math.Abs(y) < 1e-9)
            {
                M = new double[] { 1, 0, 0, 0, Math.Sign(z), 0, 0, 0, z };
                return;
            }
            double rl = Math.Sqrt(x * x + y * y);
            double rx = -y / rl, ry = x / rl;
            M = new double[] { rx, ry, 0, -z * ry, z * rx, x * ry - y * rx, x, y, z };
        }

        /// <summary>在视平面内转动 angle 度，正值向左（逆时针）</summary>
        public void Rotate(double angle)
        {
            Turn(0, 1, angle);
        }

        /// <summary>三维动态观察：绕屏幕的竖轴和横轴转动</summary>
        public void Orbit(double aroundUp, double aroundRight)
        {
            Turn(0, 2, aroundUp);
            Turn(1, 2, aroundRight);
        }

        private void Turn(int rowA, int rowB, double angle)
        {
            double a = angle * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a);
            for (int k = 0; k < 3; k++)
            {
                double u = M[rowA * 3 + k], v = M[rowB * 3 + k];
                M[rowA * 3 + k] = c * u - s * v;
                M[rowB * 3 + k] = s * u + c * v;
            }
        }

        /// <summary>以比例 1 求得的范围 bounds 放满 target</summary>
        public void Fit(RectangleF bounds, RectangleF target)
        {
            Scale = Math.Min(target.Width / Math.Max(bounds.Width, 1e-6f), target.Height / Math.Max(bounds.Height, 1e-6f));
            if (bounds.Width == 0 && bounds.Height == 0)
                Scale = 1;
            OffsetX = target.X + target.Width / 2 - (bounds.X + bounds.Width / 2) * Scale;
            OffsetY = target.Y + target.Height / 2 - (bounds.Y + bounds.Height / 2) * Scale;
        }
    }
}
