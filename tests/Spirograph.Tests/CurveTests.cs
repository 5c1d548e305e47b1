using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace Spirograph.Tests
{
    public class CurveTests
    {
        /// <summary>
        /// An astroid (stator four times the rotor, pen on the rim) crosses itself nowhere, so each
        /// point's pixel belongs to that point alone.
        /// </summary>
        [Fact]
        public void PointsMode_AfterATailTrim_PlotsOnlyTheVisiblePoints()
        {
            Curve curve = new Curve(new CurveDO
            {
                StatorRadius = 200, RotorRadius = 50, PenDistance = 50, NumRotations = 1,
                AnglesPerCycle = 360, PixelMode = true, CurveColor = Color.Red,
            });
            List<PointF> points = Ui.Get<List<PointF>>(curve, "curvePoints");
            curve.CutHeadPoints(90);

            Bitmap bitmap = new Bitmap(600, 600);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.TranslateTransform(300, 300);
                curve.PaintCurve(g, Pens.Black);
            }

            Color Pixel(int i) { return bitmap.GetPixel((int)points[i].X + 300, (int)points[i].Y + 300); }
            Assert.Equal(0, Pixel(45).A);
            Assert.Equal(Color.Red.ToArgb(), Pixel(200).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Pixel(points.Count - 1).ToArgb());
        }
    }
}
