/*
 * Generates and draws a spirograph-style curve. ResetCurve samples two matched lists from the
 * parameters in CurveDO: one for the path of a rotor circle's centre around a fixed stator, and
 * one for a pen held at an offset from that centre. TranslateX and TranslateY shift both lists in
 * place and record the new origin. The cut methods change only the trim counts, and PaintCurve
 * renders the points between the trims with optional markers and circles.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;

namespace Spirograph {
	[Serializable]
	public class Curve {
		/// <summary>
		/// Parameters read by ResetCurve and PaintCurve; the translate and cut methods also write
		/// origins and trim counts back into it.
		/// </summary>
		public CurveDO CurveDO { get; set; }

		[NonSerialized]
		private List<PointF> curvePoints;

		[NonSerialized]
		private List<PointF> rotorPoints;

		/// <summary>
		/// Leaves CurveDO unset, so it must be assigned before ResetCurve, the translate and cut
		/// methods or PaintCurve are used.
		/// </summary>
		public Curve ()
		{
			curvePoints = new List<PointF> ();
			rotorPoints = new List<PointF> ();
		}

		public Curve (CurveDO cdo) : this ()
		{
			CurveDO = cdo;
			ResetCurve ();
		}

		public void InitializeCurve ()
		{
			// The point lists are not serialized, so a deserialized curve gets new ones here.
			curvePoints = new List<PointF> ();
			rotorPoints = new List<PointF> ();
			ResetCurve ();
		}

		public int TotalPoints ()
		{
			return this.curvePoints.Count;
		}

		/// <summary>
		/// Rebuilds both lists from scratch and zeroes the trims; origin and zoom are taken from
		/// CurveDO as they are at this call.
		/// </summary>
		public void ResetCurve ()
		{
			curvePoints.Clear ();
			rotorPoints.Clear ();

			CurveDO.HeadTrimCount = 0;
			CurveDO.TailTrimCount = 0;
					
			int dist = Math.Abs (CurveDO.StatorRadius - CurveDO.RotorRadius);
			double radiusRatio = (double)CurveDO.StatorRadius / 
				CurveDO.RotorRadius;
			// With stator 100 and rotor 25 the ratio is 4, so cycleDecrement below is 3 steps: the
			// pen turns three steps backwards for each step of the centre.
			double angleStep = Math.PI * 2 / CurveDO.AnglesPerCycle;	
			// change in the opposite direction
			double cycleDecrement = angleStep * radiusRatio - angleStep; 
			double startAngle = 0;

			// The unfixed case divides by a constant 500 and the fixed case by AnglesPerCycle;
			// both give the start angle in radians, shared by centre and pen.
			if (!CurveDO.InitialAngleFixed) {
				startAngle = CurveDO.InitialAngle / 500.0;
			} 
			else {
				startAngle = (double)CurveDO.InitialAngle / CurveDO.AnglesPerCycle;
			}

			double centreAngle = startAngle;
			double penAngle = startAngle;

			// The loop runs while the centre angle is at most endAngle, giving about
			// AnglesPerCycle × NumRotations + 1 points (about 721 for 360 steps and 2 rotations);
			// rounding in the summed steps can add or drop the last one.
			double endAngle = centreAngle + 
				 2 * Math.PI * CurveDO.NumRotations;
			// With Lock set, the pen sits on the rotor's rim instead of at PenDistance.
			int penDistance = CurveDO.Lock ? CurveDO.RotorRadius : CurveDO.PenDistance;
			// RotorSlide is a percentage. A value of −50 gives 1/1.5 ≈ 0.67 and 50 gives 1.5,
			// while 0 gives 1, so the pen turns at the plain ratio.
			double multiplier;

			/*
			 * slow down(1/mult) or speed up(mult*1) the rotor,
			 * resulting in a total closed or open curve below
			 */
			if (CurveDO.RotorSlide < 0)
				multiplier = 1/(1 + (Math.Abs (CurveDO.RotorSlide / 100.0)));
			else
				multiplier = 1 + (CurveDO.RotorSlide / 100.0);
				
			while (centreAngle <= endAngle) {
				/*
				 * x(t) = cos(t) * dist
				 * y(t) = sin(t) * dist
				 * t = current iteration
				 */

				// due to the rotor
				PointF rotorPoint = new PointF ();
				// The rotor centre circles the origin at radius |stator − rotor|, is scaled by
				// Zoom as a percentage, then moved to OriginX/OriginY.
				rotorPoint.X = (float)(Math.Cos(centreAngle) * dist); 
				rotorPoint.Y = (float)(Math.Sin(centreAngle) * dist);

				if (CurveDO.Zoom != 100) {
					rotorPoint.X = rotorPoint.X * CurveDO.Zoom / 100 + CurveDO.OriginX; 
					rotorPoint.Y = rotorPoint.Y * CurveDO.Zoom / 100 + CurveDO.OriginY;
				} 
				else {
					rotorPoint.X += CurveDO.OriginX; 
					rotorPoint.Y += CurveDO.OriginY;
				}
				// Both lists grow in step, so index i in rotorPoints matches index i in
				// curvePoints; the translate and paint code rely on this.
				rotorPoints.Add (rotorPoint);

				// due to adding the pen distance
				PointF curvePoint = new PointF ();
				// The pen offset is added to the already placed rotor centre, so here zoom scales
				// only the offset. X uses the magnitude of penDistance while Y keeps its sign, so
				// a negative distance mirrors only the Y offset.
				curvePoint.X = (float)(Math.Cos(penAngle) * Math.Abs(penDistance)); 
				curvePoint.Y = (float)(Math.Sin(penAngle) * penDistance);

				if (CurveDO.Zoom != 100) {
					curvePoint.X = curvePoint.X * CurveDO.Zoom / 100 + rotorPoint.X; 
					curvePoint.Y = curvePoint.Y * CurveDO.Zoom / 100 + rotorPoint.Y;
				} 
				else {
					curvePoint.X += rotorPoint.X; 
					curvePoint.Y += rotorPoint.Y;
				}
				curvePoints.Add (curvePoint);

				centreAngle += angleStep;

				penAngle -= cycleDecrement * multiplier;
			}
		}

		/// <summary>
		/// Shifts every point by the change from the stored origin; for example, old 200 and new
		/// 250 moves all X by 50. The origin is written only after the loop because each step reads
		/// the old value.
		/// </summary>
		public void TranslateX (int originX)
		{		
			for (int i = 0; i < curvePoints.Count; i++) {
				PointF p = curvePoints [i];
				p.X = curvePoints [i].X + originX - CurveDO.OriginX;
				curvePoints [i] = p;

				p = rotorPoints [i];
				p.X = rotorPoints [i].X + originX - CurveDO.OriginX;
				rotorPoints [i] = p;
			}
			CurveDO.OriginX = originX;
		}

		/// <summary>
		/// Same scheme as TranslateX, on the Y axis.
		/// </summary>
		public void TranslateY (int originY)
		{		
			for (int i = 0; i < curvePoints.Count; i++) {
				PointF p = curvePoints [i];
				p.Y = curvePoints [i].Y + originY - CurveDO.OriginY;
				curvePoints [i] = p;

				p = rotorPoints [i];
				p.Y = rotorPoints [i].Y + originY - CurveDO.OriginY;
				rotorPoints [i] = p;
			}
			CurveDO.OriginY = originY;
		}

		/// <summary>
		/// Adds at most the number of still visible points, so head plus tail never exceeds the
		/// count. With 100 points, tail 10 and a request of 95, head becomes 90 and nothing is
		/// visible. A negative request shrinks the trim, clamped at 0.
		/// </summary>
		public void CutHeadPoints (int numPointsToCut)
		{
			CurveDO.HeadTrimCount += Math.Min (numPointsToCut, curvePoints.Count - (CurveDO.TailTrimCount + CurveDO.HeadTrimCount));	
			if (CurveDO.HeadTrimCount < 0)
				CurveDO.HeadTrimCount = 0;
		}

		/// <summary>
		/// Same scheme as CutHeadPoints, for the end of the curve.
		/// </summary>
		public void CutTailPoints (int numPointsToCut)
		{
			CurveDO.TailTrimCount += Math.Min (numPointsToCut, curvePoints.Count - (CurveDO.TailTrimCount + CurveDO.HeadTrimCount));	
			if (CurveDO.TailTrimCount < 0)
				CurveDO.TailTrimCount = 0;
		}

		public void PaintCurve (Graphics g, Pen circlePen)
		{
			int renderPoints = curvePoints.Count - (CurveDO.TailTrimCount + CurveDO.HeadTrimCount);
			if (renderPoints <= 0)
				return;
			
			using (Pen p = new Pen (CurveDO.CurveColor, CurveDO.CurvePenWidth)) {
				if (CurveDO.PixelMode) {
					// The bitmap spans the bounds of all points, trimmed ones included, and pixel
					// positions are offset by minX and minY.
					int maxX = (int)Math.Ceiling (curvePoints.Select (r => r.X).Max ());
					int minX = (int)Math.Floor (curvePoints.Select (r => r.X).Min ());
					int maxY = (int)Math.Ceiling (curvePoints.Select (r => r.Y).Max ());
					int minY = (int)Math.Floor (curvePoints.Select (r => r.Y).Min ());
					Bitmap bitmap = new Bitmap (maxX - minX + 1, maxY - minY + 1);

					// Only the visible points are plotted, from the head trim on, as in line mode.
					for (int i = CurveDO.HeadTrimCount; i < curvePoints.Count - CurveDO.TailTrimCount; i++) {
						bitmap.SetPixel ((int)curvePoints [i].X - minX, (int)curvePoints [i].Y - minY, this.CurveDO.CurveColor);	
					}

					g.DrawImage (bitmap, minX, minY);
					bitmap.Dispose ();
				} 
				else {
					// DrawLines needs at least two points, so a single visible point draws no line
					// in this mode.
					if (renderPoints > 1) {
						g.DrawLines (p, curvePoints.GetRange (
							CurveDO.HeadTrimCount, 
							curvePoints.Count - (CurveDO.TailTrimCount + CurveDO.HeadTrimCount)).ToArray ());
					}
				}

				// The red marker sits on the first visible point and the violet one below on the
				// last; each is an 8×8 disc centred by the −4 offset.
				if (CurveDO.ShowTail) {
					g.FillEllipse (Brushes.Red, 
						curvePoints [CurveDO.HeadTrimCount].X - 4, 
						curvePoints [CurveDO.HeadTrimCount].Y - 4, 8, 8);	
				}

				if (CurveDO.ShowHead) {
					g.FillEllipse (Brushes.DarkViolet, 
						curvePoints [curvePoints.Count - CurveDO.TailTrimCount - 1].X - 4, 
						curvePoints [curvePoints.Count - CurveDO.TailTrimCount - 1].Y - 4, 8, 8);	
				}

				if (CurveDO.ShowStator) {
					g.DrawEllipse (circlePen, 
						- CurveDO.StatorRadius + CurveDO.OriginX, - CurveDO.StatorRadius  + CurveDO.OriginY, 
						CurveDO.StatorRadius * 2, CurveDO.StatorRadius * 2);	
				}


				// The rotor circle is drawn around the rotor centre matching the last visible
				// point, so it follows the drawn end of the curve.
				if (CurveDO.ShowRotor) {
					RectangleF rf = new RectangleF ();
					rf.Height = rf.Width = CurveDO.RotorRadius * 2;
					rf.X = rotorPoints [curvePoints.Count - CurveDO.TailTrimCount - 1].X - 
						CurveDO.RotorRadius; 
					rf.Y = rotorPoints [curvePoints.Count - CurveDO.TailTrimCount - 1].Y - 
						CurveDO.RotorRadius;

					g.DrawEllipse (circlePen, rf);
				}
			}
		}
	}

}
