// Stand-in for the drawing library the viewer stands on: its GDI+ drawing path.
// It has no SHX font renderer (texts are drawn with a GDI+ font) and no OpenGL renderer
// (the OpenGL graphic mode is drawn through this same GDI+ path).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace CADLib
{
    /// <summary>块参照的变换：3x3 矩阵加平移，按行存放</summary>
    internal class Xform
    {
        private double[] m;

        private Xform(double[] values)
        {
            m = values;
        }

        public static readonly Xform Identity = new Xform(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0 });

        public static Xform Insert(DPoint at, DPoint scale, double rotation)
        {
            double a = rotation * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a);
            return new Xform(new double[] { c * scale.X, -s * scale.Y, 0, at.X, s * scale.X, c * scale.Y, 0, at.Y, 0, 0, scale.Z, at.Z });
        }

        public static Xform Move(DPoint d)
        {
            return new Xform(new double[] { 1, 0, 0, d.X, 0, 1, 0, d.Y, 0, 0, 1, d.Z });
        }

        public Xform Then(Xform inner)
        {
            double[] r = new double[12];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    double v = j == 3 ? m[i * 4 + 3] : 0;
                    for (int k = 0; k < 3; k++)
                        v += m[i * 4 + k] * inner.m[k * 4 + j];
                    r[i * 4 + j] = v;
                }
            }
            return new Xform(r);
        }

        public DPoint Apply(DPoint p)
        {
            return new DPoint(m[0] * p.X + m[1] * p.Y + m[2] * p.Z + m[3],
                m[4] * p.X + m[5] * p.Y + m[6] * p.Z + m[7],
                m[8] * p.X + m[9] * p.Y + m[10] * p.Z + m[11]);
        }

        /// <summary>只有旋转和等比缩放时，圆弧仍是圆弧</summary>
        public bool IsSimilarity
        {
            get { return Math.Abs(m[0] - m[5]) < 1e-9 && Math.Abs(m[1] + m[4]) < 1e-9 && m[10] > 0; }
        }

        public double Factor { get { return Math.Sqrt(m[0] * m[0] + m[4] * m[4]); } }

        public double Angle { get { return Math.Atan2(m[4], m[0]) * 180 / Math.PI; } }
    }

    /// <summary>把图元的几何交给 GDI+ 绘制、求范围或点选</summary>
    internal class DrawContext
    {
        public CADImage Image;
        public DrawOptions Options;
        public DrawView View;
        public Graphics G;
        public CADEntity Selected;
        public PointF? HitPoint;
        public float Tolerance;
        public CADEntity HitEntity;
        public RectangleF Bounds = RectangleF.Empty;
        public bool HasBounds;

        private Xform mX = Xform.Identity;
        private CADEntity mTop;
        private string mLayer;
        private int mColor = 7, mLineWeight = -3;
        private string mInsertLayer;
        private int mBlockColor = 7, mBlockLineWeight = -3, mDepth;

        public void DrawEntity(CADEntity e)
        {
            mTop = e;
            DrawInner(e);
        }

        private void DrawInner(CADEntity e)
        {
            string layerName = e.Layer == "0" && mInsertLayer != null ? mInsertLayer : e.Layer;
            CADLayer layer = Image.GetLayer(layerName);
            if (layer != null && !layer.Visible)
                return;
            mLayer = layerName;
            mColor = e.Color == 0 ? mBlockColor : e.Color == 256 ? (layer != null ? layer.Color : 7) : e.Color;
            mLineWeight = e.LineWeight == -2 ? mBlockLineWeight : e.LineWeight == -1 ? (layer != null ? layer.LineWeight : -3) : e.LineWeight;
            e.Draw(this);
        }

        public void Block(CADInsert insert, Xform x)
        {
            CADBlock block;
            if (!Image.Blocks.TryGetValue(insert.BlockName, out block) || mDepth > 16)
                return;
            Xform oldX = mX;
            string oldInsertLayer = mInsertLayer;
            int oldColor = mBlockColor, oldLineWeight = mBlockLineWeight;
            mX = oldX.Then(x).Then(Xform.Move(new DPoint(-block.Base.X, -block.Base.Y, -block.Base.Z)));
            mInsertLayer = mLayer;
            mBlockColor = mColor;
            mBlockLineWeight = mLineWeight;
            mDepth++;
            foreach (CADEntity e in block.Entities)
                DrawInner(e);
            mDepth--;
            mX = oldX;
            mInsertLayer = oldInsertLayer;
            mBlockColor = oldColor;
            mBlockLineWeight = oldLineWeight;
        }

        private PointF P(DPoint p)
        {
            return View.ToScreen(mX.Apply(p));
        }

        public Color CurrentColor
        {
            get
            {
                if (Options.BlackMode)
                    return DrawOptions.Contrast(Options.BackColor);
                return AciColor(mColor, Options.BackColor);
            }
        }

        private Pen MakePen()
        {
            // 线宽单位为 1/100 毫米，按 96 DPI 换成像素
            float width = Options.ShowLineWeight && mLineWeight > 0 ? Math.Max(1f, mLineWeight * 96f / 2540f) : 1f;
            if (mTop != null && mTop == Selected)
                return new Pen(DrawOptions.Highlight, width + 2) { DashStyle = DashStyle.Dash };
            return new Pen(CurrentColor, width);
        }

        public void Poly(List<DPoint> points, bool closed)
        {
            List<PointF> s = points.Select(P).ToList();
            if (closed && s.Count > 2)
                s.Add(s[0]);
            Emit(s.ToArray());
        }

        private void Emit(PointF[] s)
        {
            if (G != null)
            {
                if (s.Length > 1)
                {
                    using (Pen pen = MakePen())
                        G.DrawLines(pen, s);
                }
            }
            else if (HitPoint.HasValue)
            {
                PointF h = HitPoint.Value;
                for (int i = 0; i < s.Length; i++)
                {
                    if (Distance(h, s[i], s[Math.Min(i + 1, s.Length - 1)]) <= Tolerance)
                        HitEntity = mTop;
                }
            }
            else
            {
                foreach (PointF p in s)
                {
                    RectangleF r = new RectangleF(p, SizeF.Empty);
                    Bounds = HasBounds ? RectangleF.Union(Bounds, r) : r;
                    HasBounds = true;
                }
            }
        }

        private static double Distance(PointF p, PointF a, PointF b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
            double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
            double x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
            return Math.Sqrt(x * x + y * y);
        }

        /// <summary>圆弧（角度为度，逆时针）；分割弧关闭且视图允许时用 GDI+ 画弧</summary>
        public void Arc(DPoint center, double radius, double start, double end)
        {
            if (G != null && !Options.SplitArcs && View.IsPlan && mX.IsSimilarity)
            {
                PointF c = P(center);
                float r = (float)(radius * mX.Factor * View.Scale);
                double rot = View.Angle + mX.Angle;
                using (Pen pen = MakePen())
                {
                    if (end - start >= 360)
                        G.DrawEllipse(pen, c.X - r, c.Y - r, 2 * r, 2 * r);
                    else if (r > 0)
                        G.DrawArc(pen, c.X - r, c.Y - r, 2 * r, 2 * r, (float)-(start + rot), (float)-(end - start));
                }
                return;
            }
            int n = Math.Max(8, (int)((end - start) / 5));
            List<DPoint> pts = new List<DPoint>();
            for (int k = 0; k <= n; k++)
            {
                double a = (start + (end - start) * k / n) * Math.PI / 180;
                pts.Add(new DPoint(center.X + radius * Math.Cos(a), center.Y + radius * Math.Sin(a), center.Z));
            }
            Poly(pts, false);
        }

        public void Dot(DPoint p)
        {
            PointF s = P(p);
            if (G == null)
            {
                Emit(new PointF[] { s });
                return;
            }
            using (Brush b = new SolidBrush(CurrentColor))
                G.FillRectangle(b, s.X - 1, s.Y - 1, 3, 3);
        }

        public void Text(DPoint pos, double height, double rotation, string text)
        {
            string[] lines = text.Split('\n');
            // Without SHX fonts, the extents and hit box of a text are estimated at 0.7 × height
            // per character and 1.6 × height per line, not measured from glyphs.
            double a = rotation * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a);
            double w = 0.7 * height * lines.Max(l => l.Length), down = 1.6 * height * (lines.Length - 1);
            Func<double, double, DPoint> at = (u, v) => new DPoint(pos.X + u * c - v * s, pos.Y + u * s + v * c, pos.Z);
            PointF s0 = P(pos), s1 = P(at(height, 0)), s2 = P(at(0, height));
            float hp = (float)Math.Sqrt((s2.X - s0.X) * (s2.X - s0.X) + (s2.Y - s0.Y) * (s2.Y - s0.Y));
            if (G == null)
            {
                // 范围与点选用文字的外框
                PointF[] box = { P(at(0, -down)), P(at(w, -down)), P(at(w, height)), P(at(0, height)), P(at(0, -down)) };
                Emit(box);
                if (HitPoint.HasValue && new RectangleF(box.Min(p => p.X), box.Min(p => p.Y), box.Max(p => p.X) - box.Min(p => p.X), box.Max(p => p.Y) - box.Min(p => p.Y)).Contains(HitPoint.Value))
                    HitEntity = mTop;
                return;
            }
            if (hp < 1)
                return;
            GraphicsState state = G.Save();
            G.TranslateTransform(s0.X, s0.Y);
            G.RotateTransform((float)(Math.Atan2(s1.Y - s0.Y, s1.X - s0.X) * 180 / Math.PI));
            using (Font font = new Font(FontFamily.GenericSansSerif, hp, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(mTop != null && mTop == Selected ? DrawOptions.Highlight : CurrentColor))
            {
                for (int i = 0; i < lines.Length; i++)
                    G.DrawString(lines[i], font, brush, 0, -hp * 1.2f + i * hp * 1.6f);
            }
            G.Restore(state);
        }

        public void Picture(Bitmap bmp)
        {
            PointF[] corners = { P(new DPoint(0, bmp.Height, 0)), P(new DPoint(bmp.Width, bmp.Height, 0)), P(new DPoint(0, 0, 0)), P(new DPoint(bmp.Width, 0, 0)) };
            if (G != null)
                G.DrawImage(bmp, corners.Take(3).ToArray());
            else
                Emit(new PointF[] { corners[0], corners[1], corners[3], corners[2], corners[0] });
        }

        /// <summary>DXF 颜色号转颜色；7 号随背景取黑或白</summary>
        public static Color AciColor(int aci, Color back)
        {
            switch (aci)
            {
                case 1: return Color.Red;
                case 2: return Color.Yellow;
                case 3: return Color.Lime;
                case 4: return Color.Cyan;
                case 5: return Color.Blue;
                case 6: return Color.Magenta;
                case 8: return Color.FromArgb(128, 128, 128);
                case 9: return Color.FromArgb(192, 192, 192);
            }
            if (aci >= 10 && aci <= 249)
            {
                double hue = (aci / 10 - 1) * 15, sat = aci % 2 == 0 ? 1 : 0.5;
                double val = new double[] { 1, 0.8, 0.6, 0.5, 0.3 }[aci % 10 / 2];
                return FromHsv(hue, sat, val);
            }
            if (aci >= 250 && aci <= 255)
            {
                int g = 51 + (aci - 250) * 40;
                return Color.FromArgb(g, g, g);
            }
            return DrawOptions.Contrast(back);
        }

        private static Color FromHsv(double h, double s, double v)
        {
            Func<double, int> f = n =>
            {
                double k = (n + h / 60) % 6;
                return (int)Math.Round(255 * (v - v * s * Math.Max(0, Math.Min(Math.Min(k, 4 - k), 1))));
            };
            return Color.FromArgb(f(5), f(3), f(1));
        }
    }
}
