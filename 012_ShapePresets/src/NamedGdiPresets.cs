using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// A preset shape with two adjustment values. Each guide field is a double holding one computed
	/// value for the shape.
	/// </summary>
	class BlockArcShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;

		public BlockArcShape(NorvoZo.Drawing.Shape e)
		{
			// The wrapped shape is stored before anything else, because the next steps and the
			// loading call all read it through m_shShape. The constructor does not check e for
			// null, so a null e fails at the next line.
			this.m_shShape = e;

			// The custom outline path is cleared first so that no path carried in from the passed
			// shape is left behind for this preset to draw over.
			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)8333);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)50000);

			// Defaults are assigned first so that this call, which runs last, can replace them
			// with any adjustment values stored with the shape; moving it above the two
			// assignments would let the defaults overwrite the stored values.
			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value, adj.
	/// </summary>
	class RoundedCornerShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;

		public RoundedCornerShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)8333);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment default.
	/// </summary>
	class CircleShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;

		public CircleShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)16667);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with two adjustments, where adj2 starts at zero.
	/// </summary>
	class FrameShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;

		public FrameShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)16667);
			// A zero default is still assigned explicitly, so the value does not depend on what
			// the base class leaves in adj2.
			this.adj2 = SVGHelper.FmlaLiteralValue((double)0);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape whose two defaults match FrameShape and ChordShape.
	/// </summary>
	class DonutShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;

		public DonutShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)16667);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)0);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class PlaqueShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;

		public PlaqueShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)16667);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with no adjustment values.
	/// </summary>
	class RectangleShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;

		public RectangleShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			// This shape sets no adjustment defaults and never calls SetLoadedAvLstValues, so any
			// adjustment values stored with the shape are not applied here.
			this.m_shShape.Geometry.Content.Clear();


		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class HeartShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;

		public HeartShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)4653);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class TriangleShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;

		public TriangleShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)16667);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with two adjustments, where adj1 starts at zero.
	/// </summary>
	class ArrowShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;

		public ArrowShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)0);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)16667);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with two adjustments, where adj2 starts at zero.
	/// </summary>
	class ChordShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;

		public ChordShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)16667);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)0);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape whose two adjustments share the same default.
	/// </summary>
	class PieShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;

		public PieShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)16667);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)16667);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with no adjustment values.
	/// </summary>
	class SquareShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;

		public SquareShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			// As with RectangleShape, only the path is cleared. No adjustment defaults are set and
			// no stored values are loaded.
			this.m_shShape.Geometry.Content.Clear();


		}

	}
	/// <summary>
	/// A preset shape with one adjustment and a horizontal factor, hf, that is marked to be saved.
	/// </summary>
	class SpeechBubbleShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;
		double guide26;
		double guide27;
		double guide28;
		double guide29;
		double guide30;
		double guide31;

		public SpeechBubbleShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)42533);
			this.hf = SVGHelper.FmlaLiteralValue((double)105146);
			// SaveHF is set together with hf. The flag is raised here only, so only this default
			// hf is marked to be kept alongside the shape's values.
			this.SaveHF = true;

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class CubeShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;
		double guide26;
		double guide27;
		double guide28;
		double guide29;
		double guide30;

		public CubeShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)37500);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class CanShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;
		double guide26;
		double guide27;
		double guide28;
		double guide29;
		double guide30;
		double guide31;
		double guide32;
		double guide33;
		double guide34;
		double guide35;
		double guide36;
		double guide37;
		double guide38;
		double guide39;
		double guide40;
		double guide41;
		double guide42;
		double guide43;
		double guide44;
		double guide45;
		double guide46;
		double guide47;
		double guide48;
		double guide49;
		double guide50;
		double guide51;

		public CanShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)37500);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class SunShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;
		double guide26;
		double guide27;
		double guide28;
		double guide29;
		double guide30;
		double guide31;
		double guide32;
		double guide33;
		double guide34;
		double guide35;
		double guide36;
		double guide37;
		double guide38;
		double guide39;
		double guide40;
		double guide41;
		double guide42;
		double guide43;
		double guide44;
		double guide45;
		double guide46;
		double guide47;
		double guide48;
		double guide49;
		double guide50;
		double guide51;
		double guide52;
		double guide53;
		double guide54;
		double guide55;
		double guide56;
		double guide57;
		double guide58;
		double guide59;
		double guide60;
		double guide61;
		double guide62;
		double guide63;
		double guide64;
		double guide65;
		double guide66;
		double guide67;
		double guide68;
		double guide69;
		double guide70;
		double guide71;
		double guide72;
		double guide73;
		double guide74;
		double guide75;
		double guide76;


		public SunShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)37500);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class FoldedCornerShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;
		double guide26;
		double guide27;
		double guide28;
		double guide29;
		double guide30;
		double guide31;
		double guide32;
		double guide33;
		double guide34;
		double guide35;
		double guide36;
		double guide37;
		double guide38;
		double guide39;
		double guide40;
		double guide41;
		double guide42;
		double guide43;
		double guide44;
		double guide45;
		double guide46;
		double guide47;
		double guide48;
		double guide49;
		double guide50;
		double guide51;
		double guide52;
		double guide53;
		double guide54;
		double guide55;
		double guide56;
		double guide57;
		double guide58;
		double guide59;
		double guide60;
		double guide61;
		double guide62;
		double guide63;
		double guide64;
		double guide65;
		double guide66;
		double guide67;
		double guide68;
		double guide69;
		double guide70;
		double guide71;
		double guide72;
		double guide73;
		double guide74;
		double guide75;
		double guide76;
		double guide77;
		double guide78;
		double guide79;
		double guide80;
		double guide81;
		double guide82;
		double guide83;
		double guide84;
		double guide85;
		double guide86;
		double guide87;
		double guide88;
		double guide89;
		double guide90;
		double guide91;
		double guide92;
		double guide93;
		double guide94;
		double guide95;
		double guide96;
		double guide97;
		double guide98;
		double guide99;
		double guide100;

		public FoldedCornerShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)37500);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class NotchedShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;

		public NotchedShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)12500);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with one adjustment plus hf and vf, both marked to be saved.
	/// </summary>
	class BevelShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;
		double guide26;
		double guide27;
		double guide28;

		public BevelShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)19098);
			this.hf = SVGHelper.FmlaLiteralValue((double)105146);
			this.vf = SVGHelper.FmlaLiteralValue((double)110557);
			// Both hf and vf are given defaults here, and both Save flags are raised before the
			// stored values are applied, so the stored values can still replace either factor.
			this.SaveHF = true;
			this.SaveVF = true;

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with one adjustment plus an hf that is marked to be saved.
	/// </summary>
	class ParallelogramShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;

		public ParallelogramShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)28868);
			this.hf = SVGHelper.FmlaLiteralValue((double)115470);
			// Only hf has a default in this shape, so only SaveHF is raised and vf keeps whatever
			// the base class holds.
			this.SaveHF = true;

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with one adjustment plus hf and vf, both marked to be saved.
	/// </summary>
	class TrapezoidShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;
		double guide26;
		double guide27;
		double guide28;
		double guide29;
		double guide30;
		double guide31;
		double guide32;
		double guide33;
		double guide34;
		double guide35;
		double guide36;

		public TrapezoidShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)34601);
			this.hf = SVGHelper.FmlaLiteralValue((double)102572);
			this.vf = SVGHelper.FmlaLiteralValue((double)105210);
			// The Save flags pair with the hf and vf defaults just above. A shape that sets a
			// factor without raising its flag would differ from the other shapes in this set.
			this.SaveHF = true;
			this.SaveVF = true;


			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class OctagonShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;

		public OctagonShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)37500);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with no adjustments and no guide fields.
	/// </summary>
	class EllipseShape : NorvoZo.Drawing.ShapeObjectGDI
	{

		public EllipseShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			// The ellipse takes no adjustments. Clearing the path is its only setup, and no stored
			// adjustment values are read.
			this.m_shShape.Geometry.Content.Clear();

		}

	}
	/// <summary>
	/// A preset shape whose two adjustments share the same default.
	/// </summary>
	class LeftRightArrowShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;

		public LeftRightArrowShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)50000);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)50000);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class StarShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;
		double guide26;
		double guide27;
		double guide28;
		double guide29;
		double guide30;
		double guide31;
		double guide32;
		double guide33;
		double guide34;
		double guide35;
		double guide36;
		double guide37;
		double guide38;
		double guide39;
		double guide40;
		double guide41;
		double guide42;
		double guide43;
		double guide44;
		double guide45;
		double guide46;
		double guide47;

		public StarShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)25000);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with two adjustments that have different defaults.
	/// </summary>
	class HexagonShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;
		double guide21;
		double guide22;
		double guide23;
		double guide24;
		double guide25;

		public HexagonShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)25000);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)16667);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class MoonShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;

		public MoonShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)100000);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class PentagonShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;

		public PentagonShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)25000);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with a single adjustment value.
	/// </summary>
	class WedgeShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;

		public WedgeShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj = SVGHelper.FmlaLiteralValue((double)50000);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape whose two adjustments share the same default.
	/// </summary>
	class CrossShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;

		public CrossShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)50000);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)50000);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with four adjustment values.
	/// </summary>
	class ChevronBoxShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;

		public ChevronBoxShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)25000);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)25000);
			this.adj3 = SVGHelper.FmlaLiteralValue((double)25000);
			// Four defaults are set before loading. The fourth differs from the other three, so
			// these four lines cannot be merged into one value.
			this.adj4 = SVGHelper.FmlaLiteralValue((double)64977);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with two adjustments that have different defaults.
	/// </summary>
	class RingShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;

		public RingShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)50000);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)20000);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}
	/// <summary>
	/// A preset shape with four adjustment values.
	/// </summary>
	class GaugeShape : NorvoZo.Drawing.ShapeObjectGDI
	{
		double guide1;
		double guide2;
		double guide3;
		double guide4;
		double guide5;
		double guide6;
		double guide7;
		double guide8;
		double guide9;
		double guide10;
		double guide11;
		double guide12;
		double guide13;
		double guide14;
		double guide15;
		double guide16;
		double guide17;
		double guide18;
		double guide19;
		double guide20;

		public GaugeShape(NorvoZo.Drawing.Shape e)
		{
			this.m_shShape = e;

			this.m_shShape.Geometry.Content.Clear();

			this.adj1 = SVGHelper.FmlaLiteralValue((double)25000);
			this.adj2 = SVGHelper.FmlaLiteralValue((double)25000);
			this.adj3 = SVGHelper.FmlaLiteralValue((double)12500);
			// adj1 to adj4 are all assigned before loading. A stored list that supplies fewer
			// values leaves the rest at these defaults.
			this.adj4 = SVGHelper.FmlaLiteralValue((double)48123);

			this.SetLoadedAvLstValues(this.m_shShape);

		}

	}

}
