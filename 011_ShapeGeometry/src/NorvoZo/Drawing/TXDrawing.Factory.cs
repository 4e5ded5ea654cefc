/*
 * The canvas's factory from a ShapeType to the class that builds its paths. The table follows
 * the adjust defaults and path forms of the classes (no table of the original is in the tree);
 * a type without a class of its own is drawn as a rectangle.
 */
using App.Geometry;
using ShapeGeometry;

namespace NorvoZo.Drawing
{
	internal partial class TXDrawing
	{
		internal bool IsSvgOnly
		{
			get { return this.isSvgOnly; }
		}

		/// <summary>
		/// The object that draws the shape outside SVG-only mode.
		/// </summary>
		internal ShapeObject CreateShapeObject(object shape, ShapeType type)
		{
			return CreateSvgShapeObject((Shape)shape, type, false);
		}

		internal ShapeObjectSVG CreateSvgShapeObject(Shape shape, ShapeType type, bool svgOnly)
		{
			switch (type)
			{
				case ShapeType.Line: return new LineShape(shape);
				case ShapeType.StraightConnector1: return new DiagonalLineGeometry(shape);
				case ShapeType.LineInverse: return new ReverseDiagonalLineGeometry(shape);
				case ShapeType.BentConnector2: return new CornerPathShape(shape);
				case ShapeType.BentConnector3: return new SingleHandleNotchShape(shape);
				case ShapeType.BentConnector4: return new TwoHandleStepShape(shape);
				case ShapeType.BentConnector5: return new ThreeHandleStepShape(shape);
				case ShapeType.CurvedConnector2: return new QuarterArcShape(shape);
				case ShapeType.CurvedConnector3: return new CurvedBulgeShape(shape);
				case ShapeType.CurvedConnector4: return new DoubleBulgeShape(shape);
				case ShapeType.CurvedConnector5: return new TripleBulgeShape(shape);
				case ShapeType.Triangle: return new Triangle(shape);
				case ShapeType.RightTriangle: return new RightTriangleShape(shape);
				case ShapeType.Rectangle: return new RectangleShape(shape);
				case ShapeType.FlowChartProcess: return new RectangleShape2(shape);
				case ShapeType.Diamond: return new DiamondShape2(shape);
				case ShapeType.Parallelogram: return new IsoscelesTriangle(shape);
				case ShapeType.Trapezoid: return new Trapezoid(shape);
				case ShapeType.NonIsoscelesTrapezoid: return new TwoCornerSnipRectangle(shape);
				case ShapeType.Pentagon: return new Chevron(shape);
				case ShapeType.Hexagon: return new SineWaveShape(shape);
				case ShapeType.Heptagon: return new SevenPointStarShape(shape);
				case ShapeType.Octagon: return new Cross(shape);
				case ShapeType.Decagon: return new WaveShape(shape);
				case ShapeType.Dodecagon: return new CornerCutRectangleShape(shape);
				case ShapeType.Star4: return new ChamferShape(shape);
				case ShapeType.Star5: return new Star10Shape(shape);
				case ShapeType.Star6: return new HexagonShape2(shape);
				case ShapeType.Star7: return new Star12Shape(shape);
				case ShapeType.Star8: return new Star16Shape(shape);
				case ShapeType.Star10: return new AdjustableStarShape(shape);
				case ShapeType.Star12: return new RadialPetalShape(shape);
				case ShapeType.Star16: return new CornerCutShapeSvg(shape);
				case ShapeType.Star24: return new RadialStarShape(shape);
				case ShapeType.Star32: return new ArcCornerShape(shape);
				case ShapeType.RoundRectangle: return new DoubleArcShape(shape);
				case ShapeType.Round1Rectangle: return new FoldedCornerShape2(shape);
				case ShapeType.Round2SameRectangle: return new DualAdjustBendShape(shape);
				case ShapeType.Round2DiagonalRectangle: return new DualAdjustArcShape(shape);
				case ShapeType.SnipRoundRectangle: return new Pie(shape);
				case ShapeType.Snip1Rectangle: return new Triangle2(shape);
				case ShapeType.Snip2SameRectangle: return new Parallelogram(shape);
				case ShapeType.Snip2DiagonalRectangle: return new Trapezoid2(shape);
				case ShapeType.Plaque: return new RoundedRectangleShape2(shape);
				case ShapeType.Ellipse: return new EllipseShape(shape);
				case ShapeType.FlowChartConnector: return new EllipseShape2(shape);
				case ShapeType.Teardrop: return new Teardrop(shape);
				case ShapeType.HomePlate: return new PentagonShape(shape);
				case ShapeType.Chevron: return new HexagonShape(shape);
				case ShapeType.PieWedge: return new WedgeEllipseShape(shape);
				case ShapeType.Pie: return new ArcShape(shape);
				case ShapeType.BlockArc: return new ArcedBand(shape);
				case ShapeType.Donut: return new DonutShape(shape);
				case ShapeType.NoSmoking: return new BlockArc(shape);
				case ShapeType.Chord: return new ArcChordShape(shape);
				case ShapeType.Arc: return new PieShape(shape);
				case ShapeType.Can: return new CylinderShape(shape);
				case ShapeType.Cube: return new BevelFrameShape(shape);
				case ShapeType.Heart: return new CurvedArcShape(shape);
				case ShapeType.LightningBolt: return new StarPathGeometry(shape);
				case ShapeType.Sun: return new ArcedSingleAdjustShape(shape);
				case ShapeType.Moon: return new CrescentShape(shape);
				case ShapeType.SmileyFace: return new Moon(shape);
				case ShapeType.IrregularSeal1: return new IrregularSealOneShape(shape);
				case ShapeType.IrregularSeal2: return new IrregularSealTwoShape(shape);
				case ShapeType.FoldedCorner: return new FrameGeometry(shape);
				case ShapeType.Frame: return new CornerBracketGeometry(shape);
				case ShapeType.HalfFrame: return new TwoAdjustPolygonShape(shape);
				case ShapeType.DiagonalStripe: return new CornerCutTriangleShape(shape);
				case ShapeType.Plus: return new CornerCutShape(shape);
				case ShapeType.LeftBracket: return new ArcBlockShape2(shape);
				case ShapeType.BracketPair: return new RoundedCornerShape2(shape);
				case ShapeType.RightArrow: return new PointedArrowGeometry(shape);
				case ShapeType.LeftArrow: return new NotchedBarShape(shape);
				case ShapeType.UpArrow: return new CornerShape(shape);
				case ShapeType.DownArrow: return new NotchedArrowShape(shape);
				case ShapeType.StripedRightArrow: return new DualAdjustFrameShape(shape);
				case ShapeType.NotchedRightArrow: return new Octagon(shape);
				case ShapeType.BentUpArrow: return new NotchedPolygon(shape);
				case ShapeType.LeftRightArrow: return new TwoCornerCutRectangle(shape);
				case ShapeType.UpDownArrow: return new NotchedBlock(shape);
				case ShapeType.LeftUpArrow: return new BevelStripShape(shape);
				case ShapeType.LeftRightUpArrow: return new NotchedFrameShape2(shape);
				case ShapeType.QuadArrow: return new FoldedPolygonShape(shape);
				case ShapeType.RightArrowCallout: return new CrossGeometry(shape);
				case ShapeType.UpArrowCallout: return new StepPlate(shape);
				case ShapeType.DownArrowCallout: return new CrossShape(shape);
				case ShapeType.LeftRightArrowCallout: return new FourCornerCutRectangle(shape);
				case ShapeType.UpDownArrowCallout: return new FourHandleShapePaths(shape);
				case ShapeType.QuadArrowCallout: return new PlaqueShape(shape);
				case ShapeType.BentArrow: return new FourHandleBlockShape(shape);
				case ShapeType.CircularArrow: return new ArcFrameShape(shape);
				case ShapeType.LeftCircularArrow: return new ArcAdjustedShapeSvg(shape);
				case ShapeType.LeftRightCircularArrow: return new RoundedCornerShapeSvg(shape);
				case ShapeType.CurvedRightArrow: return new ArcBandShape(shape);
				case ShapeType.CurvedLeftArrow: return new DoubleArcLeftShape(shape);
				case ShapeType.CurvedUpArrow: return new DoubleArcRightShape(shape);
				case ShapeType.CurvedDownArrow: return new MirroredArcBandShape(shape);
				case ShapeType.SwooshArrow: return new DualAdjustCurveShape(shape);
				case ShapeType.Callout1: return new QuadAdjustFrameShape(shape);
				case ShapeType.BorderCallout1: return new DiagonalRoundRect(shape);
				case ShapeType.AccentCallout1: return new FourHandleShape(shape);
				case ShapeType.AccentBorderCallout1: return new FourHandleRectangle(shape);
				case ShapeType.Callout3: return new OctoAdjustFrameShape(shape);
				case ShapeType.BorderCallout3: return new DoubleRoundRect(shape);
				case ShapeType.AccentCallout3: return new EightHandleShape(shape);
				case ShapeType.AccentBorderCallout3: return new AdjustableFrameShape(shape);
				case ShapeType.WedgeRectangleCallout: return new NotchedFrameShape(shape);
				case ShapeType.WedgeRoundRectangleCallout: return new Round2SameRectanglePath(shape);
				case ShapeType.WedgeEllipseCallout: return new ArcSegmentShape(shape);
				case ShapeType.CloudCallout: return new CloudCalloutShape(shape);
				case ShapeType.Cloud: return new CloudShape(shape);
				case ShapeType.Ribbon: return new ArcedCylinderShape(shape);
				case ShapeType.Ribbon2: return new RoundedRectangleGeometry(shape);
				case ShapeType.EllipseRibbon: return new HeartShape(shape);
				case ShapeType.EllipseRibbon2: return new FoldedCornerShape(shape);
				case ShapeType.LeftRightRibbon: return new CornerArcShape(shape);
				case ShapeType.VerticalScroll: return new SingleHandleShapePaths(shape);
				case ShapeType.HorizontalScroll: return new RoundedRectangleShape(shape);
				case ShapeType.Wave: return new CurvedSideShape(shape);
				case ShapeType.DoubleWave: return new WaveShape2(shape);
				case ShapeType.FlowChartDecision: return new DiamondShape(shape);
				case ShapeType.FlowChartInputOutput: return new FractionalFrameGeometry(shape);
				case ShapeType.FlowChartPredefinedProcess: return new StripedSquareGeometry(shape);
				case ShapeType.FlowChartInternalStorage: return new FrameShapeSvg(shape);
				case ShapeType.FlowChartDocument: return new WaveFlagGeometry(shape);
				case ShapeType.FlowChartMultidocument: return new PageShapeSvg(shape);
				case ShapeType.FlowChartTerminator: return new ScrollGeometry(shape);
				case ShapeType.FlowChartPreparation: return new HexagonShapeSvg(shape);
				case ShapeType.FlowChartManualInput: return new SquareInsetGeometry(shape);
				case ShapeType.FlowChartManualOperation: return new TrapezoidGeometry(shape);
				case ShapeType.FlowChartPunchedCard: return new BorderedSquareShapeSvg(shape);
				case ShapeType.FlowChartPunchedTape: return new RoundedEllipseShapeSvg(shape);
				case ShapeType.FlowChartSummingJunction: return new ArcSectorGeometry(shape);
				case ShapeType.FlowChartOr: return new CircleShapeSvg(shape);
				case ShapeType.FlowChartCollate: return new BowtieShape(shape);
				case ShapeType.FlowChartSort: return new DiamondGeometry(shape);
				case ShapeType.FlowChartExtract: return new SlantedWedgeGeometry(shape);
				case ShapeType.FlowChartMerge: return new TriangleWedgeGeometry(shape);
				case ShapeType.FlowChartOfflineStorage: return new ThreeQuarterShapeSvg(shape);
				case ShapeType.FlowChartOnlineStorage: return new ArcBlockShapeSvg(shape);
				case ShapeType.FlowChartMagneticTape: return new CircularSweepGeometry(shape);
				case ShapeType.FlowChartMagneticDisk: return new CapsuleArcGeometry(shape);
				case ShapeType.FlowChartMagneticDrum: return new ArcBandGeometry(shape);
				case ShapeType.FlowChartDisplay: return new NotchedBannerGeometry(shape);
				case ShapeType.FlowChartDelay: return new ChordShape(shape);
				case ShapeType.FlowChartAlternateProcess: return new RoundedCornerShape(shape);
				case ShapeType.FlowChartOffpageConnector: return new PentagonShapeSvg(shape);
				case ShapeType.ActionButtonHome: return new BadgeShape(shape);
				case ShapeType.ActionButtonHelp: return new BevelFrame(shape);
				case ShapeType.ActionButtonInformation: return new CornerBracketFrame(shape);
				case ShapeType.ActionButtonForwardNext: return new SimpleCornerFrameSVG(shape);
				case ShapeType.ActionButtonBackPrevious: return new TriangleCornerShape(shape);
				case ShapeType.ActionButtonEnd: return new DoubleCornerFrameSVG(shape);
				case ShapeType.ActionButtonBeginning: return new NotchedCornerShape(shape);
				case ShapeType.ActionButtonReturn: return new CrossedArcShape(shape);
				case ShapeType.ActionButtonDocument: return new StarBurstShape(shape);
				case ShapeType.ActionButtonSound: return new StarBurstShape2(shape);
				case ShapeType.ActionButtonMovie: return new CornerFrameSVG(shape);
				case ShapeType.Gear6: return new ArcShapeSVG(shape);
				case ShapeType.Gear9: return new ArcBlockShape(shape);
				case ShapeType.MathPlus: return new CrossShape2(shape);
				case ShapeType.MathMinus: return new CornerBracketGeometry2(shape);
				case ShapeType.MathMultiply: return new SkewedArcGeometry(shape);
				case ShapeType.MathEqual: return new TwoBarFrameGeometry(shape);
				case ShapeType.MathNotEqual: return new ThreeAdjustOutlineShape(shape);
				case ShapeType.CornerTabs: return new CornerBracketsShape(shape);
				case ShapeType.SquareTabs: return new Cross2(shape);
				case ShapeType.PlaqueTabs: return new CornerArcsShape(shape);
				case ShapeType.ChartX: return new DiagonalSquareShape(shape);
				case ShapeType.ChartStar: return new BowTieShape(shape);
				case ShapeType.ChartPlus: return new CrossLinesShape(shape);
				default: return new RectangleShape(shape);
			}
		}
	}
}
