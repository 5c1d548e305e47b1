/*
 * Holds the settings of one curve as public properties, marked for binary serialization and usable
 * with XmlSerializer. Curve reads them to build and draw points, and writes origins and trim
 * counts back.
 */
using System;
using System.Xml.Serialization;

namespace Spirograph {
	[Serializable]
	public class CurveDO {
		public int StatorRadius { get; set; }

		public int RotorRadius { get; set; }

		public int NumRotations { get; set; }

		public int AnglesPerCycle { get; set; }

		public int RotorSlide { get; set; }

		public int PenDistance { get; set; }
		
		public int HeadTrimCount { get; set; }

		public int TailTrimCount { get; set; }

		public int InitialAngle { get; set; }

		public int OriginX { get; set; }

		public int OriginY { get; set; }

		public int AnimationCount { get; set; }

		public int AnimationTurn { get; set; }

		public bool InitialAngleFixed { get; set; }

		public bool Lock { get; set; }

		public bool ShowStator { get; set; }

		public bool ShowRotor { get; set; }

		public bool ShowHead { get; set; }

		public bool ShowTail{ get; set; }

		public bool PixelMode { get; set; }

		float curvePenWidth = 1;
		/// <summary>
		/// Values below 1 are stored as 1, so the pen is never thinner than one unit.
		/// </summary>
		public float CurvePenWidth {
			get {
				return curvePenWidth;
			}
			set {
				if (value < 1)
					curvePenWidth = 1;
				else
					curvePenWidth = value;
			}
		}

		/// <summary>
		/// A percentage, defaulting to 100; values below 1 are ignored and the previous zoom is
		/// kept.
		/// </summary>
		public int Zoom {
			get { return zoom; }
			set {
				if (value < 1)
					return;
				zoom = value;
			}
		}
		int zoom = 100;

		[XmlIgnore]
		public System.Drawing.Color CurveColor { get; set; }

		/// <summary>
		/// CurveColor is left out of XML, so this property carries it as one packed integer through
		/// ToArgb and FromArgb.
		/// </summary>
		public int Argb {
			get {
				return this.CurveColor.ToArgb();
			}
			set {
				this.CurveColor = System.Drawing.Color.FromArgb(value);
			}
		}
    }
}
