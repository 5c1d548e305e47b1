using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Spirograph {
	/// <summary>
	/// The document: the curves and the settings saved with them. XmlSerializer writes it as the
	/// .spiro file, so only the curves' settings are kept and their points are rebuilt on load.
	/// </summary>
	public class Spiro {
		// Clipboard format of a copied curve; the data is the curve's settings as XML text.
		const string CurveFormat = "SpiroCurveDO";

		public List<Curve> SpiroCurves { get; set; }

		/// <summary>
		/// Index in SpiroCurves of the curve the controls edit; -1 while there is none.
		/// </summary>
		public int CurrentCurveIndex { get; set; }

		public bool RenderAll { get; set; }

		/// <summary>
		/// 1 when the file was saved as an animation, which then starts as soon as it is loaded.
		/// </summary>
		public int Animate { get; set; }

		/// <summary>
		/// Milliseconds between two animation ticks.
		/// </summary>
		public int AnimationRefreshRate { get; set; }

		/// <summary>
		/// Points given back to the curve on each animation tick.
		/// </summary>
		public int AnimationPointsToCut { get; set; }

		/// <summary>
		/// Color is skipped by XmlSerializer; BgArgb carries it instead as a single int.
		/// </summary>
		[XmlIgnore]
		public Color BgColor { get; set; }

		public int BgArgb {
			get {
				return BgColor.ToArgb ();
			}
			set {
				BgColor = Color.FromArgb (value);
			}
		}

		public Spiro ()
		{
			Reset ();
		}

		/// <summary>
		/// Empties the document and puts the settings back to the values the controls start with.
		/// </summary>
		public void Reset ()
		{
			SpiroCurves = new List<Curve> ();
			CurrentCurveIndex = -1;
			RenderAll = false;
			Animate = 0;
			AnimationRefreshRate = 50;
			AnimationPointsToCut = 1;
			BgColor = Color.White;
		}

		/// <summary>
		/// Rebuilds the points of every curve, which a loaded file does not hold.
		/// </summary>
		public void Initialize ()
		{
			foreach (Curve curve in SpiroCurves)
				curve.InitializeCurve ();
		}

		public Curve CurrentCurve ()
		{
			return SpiroCurves [CurrentCurveIndex];
		}

		public CurveDO GetCurrentCurveDO ()
		{
			return CurrentCurve ().CurveDO;
		}

		/// <summary>
		/// The new curve is appended and becomes the current one.
		/// </summary>
		public void AddCurve (CurveDO curveDO)
		{
			SpiroCurves.Add (new Curve (curveDO));
			CurrentCurveIndex = SpiroCurves.Count - 1;
		}

		/// <summary>
		/// The current index stays where it was, or moves to the last curve when it falls off the
		/// end.
		/// </summary>
		public void RemoveCurve (int index)
		{
			SpiroCurves.RemoveAt (index);
			CurrentCurveIndex = Math.Min (CurrentCurveIndex, SpiroCurves.Count - 1);
		}

		public void DuplicateCurve ()
		{
			AddCurve (ReadCurveDO (WriteCurveDO (GetCurrentCurveDO ())));
		}

		public void CopyCurve ()
		{
			Clipboard.SetData (CurveFormat, WriteCurveDO (GetCurrentCurveDO ()));
		}

		/// <summary>
		/// Adds the copied curve as a new current curve; false when the clipboard holds no curve.
		/// </summary>
		public bool PasteCurve ()
		{
			string xml = Clipboard.GetData (CurveFormat) as string;
			if (xml == null)
				return false;
			AddCurve (ReadCurveDO (xml));
			return true;
		}

		/// <summary>
		/// Changes the zoom of every curve by the step and rebuilds each one.
		/// </summary>
		public void ChangeZoomAll (int step)
		{
			foreach (Curve curve in SpiroCurves) {
				curve.CurveDO.Zoom += step;
				curve.ResetCurve ();
			}
		}

		/// <summary>
		/// Moves the current curve to newIndex; it stays the current curve.
		/// </summary>
		public void ChangeCurvePosition (int newIndex)
		{
			Curve curve = CurrentCurve ();
			SpiroCurves.RemoveAt (CurrentCurveIndex);
			SpiroCurves.Insert (newIndex, curve);
			CurrentCurveIndex = newIndex;
		}

		/// <summary>
		/// Paints every curve when RenderAll is set, else only the current one.
		/// </summary>
		public void PaintSpiro (Graphics g, Pen circlePen)
		{
			if (RenderAll) {
				foreach (Curve curve in SpiroCurves)
					curve.PaintCurve (g, circlePen);
			}
			else if (SpiroCurves.Count > 0) {
				CurrentCurve ().PaintCurve (g, circlePen);
			}
		}

		static string WriteCurveDO (CurveDO curveDO)
		{
			StringWriter writer = new StringWriter ();
			new XmlSerializer (typeof (CurveDO)).Serialize (writer, curveDO);
			return writer.ToString ();
		}

		static CurveDO ReadCurveDO (string xml)
		{
			return (CurveDO)new XmlSerializer (typeof (CurveDO)).Deserialize (new StringReader (xml));
		}
	}
}
