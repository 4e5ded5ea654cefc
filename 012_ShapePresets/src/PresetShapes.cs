using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using NorvoZo;
using TXDrawing = NorvoZo.Drawing;
using NorvoZo.Drawing;


namespace ShapePresets
{
    /// <summary>
    /// This preset has five adjustment values, adj1 to adj5, and keeps 228 guide fields for its
    /// geometry. Every guide starts at 0, so a guide is 0 until it is assigned.
    /// </summary>
    internal class PresetShapeFiveAdjusts : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;
        private double guide13 = 0;
        private double guide14 = 0;
        private double guide15 = 0;
        private double guide16 = 0;
        private double guide17 = 0;
        private double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        double guide23 = 0;
        double guide24 = 0;
        double guide25 = 0;
        double guide26 = 0;
        double guide27 = 0;
        double guide28 = 0;
        double guide29 = 0;
        double guide30 = 0;
        double guide31 = 0;
        double guide32 = 0;
        double guide33 = 0;
        double guide34 = 0;
        double guide35 = 0;
        double guide36 = 0;
        double guide37 = 0;
        double guide38 = 0;
        double guide39 = 0;
        double guide40 = 0;
        double guide41 = 0;
        double guide42 = 0;
        double guide43 = 0;
        double guide44 = 0;
        double guide45 = 0;
        double guide46 = 0;
        double guide47 = 0;
        double guide48 = 0;
        double guide49 = 0;
        double guide50 = 0;
        double guide51 = 0;
        double guide52 = 0;
        double guide53 = 0;
        double guide54 = 0;
        double guide55 = 0;
        double guide56 = 0;
        double guide57 = 0;
        double guide58 = 0;
        double guide59 = 0;

        double guide60 = 0;
        double guide61 = 0;
        double guide62 = 0;
        double guide63 = 0;
        double guide64 = 0;
        double guide65 = 0;
        double guide66 = 0;
        double guide67 = 0;
        double guide68 = 0;
        double guide69 = 0;
        double guide70 = 0;
        double guide71 = 0;
        double guide72 = 0;
        double guide73 = 0;
        double guide74 = 0;
        double guide75 = 0;
        double guide76 = 0;
        double guide77 = 0;
        double guide78 = 0;
        double guide79 = 0;
        double guide80 = 0;
        double guide81 = 0;
        double guide82 = 0;
        double guide83 = 0;
        double guide84 = 0;
        double guide85 = 0;
        double guide86 = 0;
        double guide87 = 0;
        double guide88 = 0;
        double guide89 = 0;
        double guide90 = 0;
        double guide91 = 0;
        double guide92 = 0;
        double guide93 = 0;
        double guide94 = 0;
        double guide95 = 0;
        double guide96 = 0;
        double guide97 = 0;
        double guide98 = 0;
        double guide99 = 0;
        double guide100 = 0;
        double guide101 = 0;
        double guide102 = 0;
        double guide103 = 0;
        double guide104 = 0;
        double guide105 = 0;
        double guide106 = 0;
        double guide107 = 0;
        double guide108 = 0;
        double guide109 = 0;
        double guide110 = 0;
        double guide111 = 0;
        double guide112 = 0;

        double guide113 = 0;
        double guide114 = 0;
        double guide115 = 0;
        double guide116 = 0;
        double guide117 = 0;
        double guide118 = 0;
        double guide119 = 0;
        double guide120 = 0;
        double guide121 = 0;
        double guide122 = 0;
        double guide123 = 0;
        double guide124 = 0;
        double guide125 = 0;
        double guide126 = 0;
        double guide127 = 0;
        double guide128 = 0;
        double guide129 = 0;
        double guide130 = 0;
        double guide131 = 0;
        double guide132 = 0;
        double guide133 = 0;
        double guide134 = 0;
        double guide135 = 0;
        double guide136 = 0;
        double guide137 = 0;
        double guide138 = 0;
        double guide139 = 0;
        double guide140 = 0;
        double guide141 = 0;
        double guide142 = 0;
        double guide143 = 0;
        double guide144 = 0;
        double guide145 = 0;
        double guide146 = 0;
        double guide147 = 0;
        double guide148 = 0;
        double guide149 = 0;
        double guide150 = 0;

        double guide151 = 0;
        double guide152 = 0;
        double guide153 = 0;
        double guide154 = 0;
        double guide155 = 0;
        double guide156 = 0;
        double guide157 = 0;
        double guide158 = 0;
        double guide159 = 0;
        double guide160 = 0;
        double guide161 = 0;
        double guide162 = 0;
        double guide163 = 0;
        double guide164 = 0;
        double guide165 = 0;
        double guide166 = 0;
        double guide167 = 0;
        double guide168 = 0;
        double guide169 = 0;
        double guide170 = 0;
        double guide171 = 0;
        double guide172 = 0;
        double guide173 = 0;
        double guide174 = 0;
        double guide175 = 0;
        double guide176 = 0;
        double guide177 = 0;
        double guide178 = 0;
        double guide179 = 0;
        double guide180 = 0;
        double guide181 = 0;
        double guide182 = 0;
        double guide183 = 0;
        double guide184 = 0;
        double guide185 = 0;
        double guide186 = 0;
        double guide187 = 0;
        double guide188 = 0;
        double guide189 = 0;
        double guide190 = 0;
        double guide191 = 0;
        double guide192 = 0;
        double guide193 = 0;
        double guide194 = 0;
        double guide195 = 0;
        double guide196 = 0;
        double guide197 = 0;
        double guide198 = 0;
        double guide199 = 0;
        double guide200 = 0;
        double guide201 = 0;
        double guide202 = 0;
        double guide203 = 0;
        double guide204 = 0;
        double guide205 = 0;
        double guide206 = 0;
        double guide207 = 0;
        double guide208 = 0;
        double guide209 = 0;
        double guide210 = 0;
        double guide211 = 0;
        double guide212 = 0;
        double guide213 = 0;
        double guide214 = 0;
        double guide215 = 0;

        double guide216 = 0;
        double guide217 = 0;
        double guide218 = 0;
        double guide219 = 0;
        double guide220 = 0;
        double guide221 = 0;
        double guide222 = 0;
        double guide223 = 0;
        double guide224 = 0;
        double guide225 = 0;
        double guide226 = 0;
        double guide227 = 0;
        double guide228 = 0;

        /// <summary>
        /// The constructor works in a fixed order: clear the stored adjustment list, set the five
        /// defaults, then apply the loaded values. Putting the defaults after the load would
        /// overwrite what the document holds.
        /// </summary>
        public PresetShapeFiveAdjusts(NorvoZo.Drawing.Shape e)
        {
            // Assign the shape first: the clear below and SetLoadedAvLstValues both read the
            // adjustment list through m_shShape, so the shape must be in place before either runs.
            m_shShape = e;
            
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
			
            adj1 = SVGHelper.FmlaLiteralValue(12500);
            // The defaults must be set before SetLoadedAvLstValues runs. Values loaded with the
            // document then replace them, and any adjustment the document leaves out keeps the
            // value set here.
            adj2 = SVGHelper.FmlaLiteralValue(1142319);
            // adj2, adj3 and adj4 are set as three separate literals. Changing one does not change
            // the others, so keep them in step by hand if they have to match.
            adj3 = SVGHelper.FmlaLiteralValue(20457681);
            adj4 = SVGHelper.FmlaLiteralValue(11942319);
            adj5 = SVGHelper.FmlaLiteralValue(12500); 
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// The three defaults differ, so each adjustment here has its own starting value.
    /// </summary>
    internal class PresetShapeThreeAdjustsHalf : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;
        private double guide13 = 0;
        private double guide14 = 0;
        private double guide15 = 0;
        private double guide16 = 0;
        private double guide17 = 0;
        private double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        double guide23 = 0;

        /// <summary>
        /// This preset has three adjustments, with defaults of 50000, 25000 and 16667, and the
        /// document's values override them.
        /// </summary>
        public PresetShapeThreeAdjustsHalf(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
            
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            
            adj1 = SVGHelper.FmlaLiteralValue(50000);
            adj2 = SVGHelper.FmlaLiteralValue(25000);
            adj3 = SVGHelper.FmlaLiteralValue(16667);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// All three adjustments start at 25000. Values loaded with the document can then give them
    /// different values.
    /// </summary>
    internal class PresetShapeThreeAdjustsQuarter : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;
        private double guide13 = 0;
        private double guide14 = 0;
        private double guide15 = 0;
        private double guide16 = 0;
        private double guide17 = 0;
        private double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;

        public PresetShapeThreeAdjustsQuarter(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
            
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            
            adj1 = SVGHelper.FmlaLiteralValue(25000);
            adj2 = SVGHelper.FmlaLiteralValue(25000);
            adj3 = SVGHelper.FmlaLiteralValue(25000);			
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset uses the same three defaults of 25000 as the one above, but keeps two fewer
    /// guide fields.
    /// </summary>
    internal class PresetShapeThreeAdjustsQuarterAlt : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;
        private double guide13 = 0;
        private double guide14 = 0;
        private double guide15 = 0;
        private double guide16 = 0;
        private double guide17 = 0;
        private double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;

        public PresetShapeThreeAdjustsQuarterAlt(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
            
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            
            adj1 = SVGHelper.FmlaLiteralValue(25000);
            adj2 = SVGHelper.FmlaLiteralValue(25000);
            adj3 = SVGHelper.FmlaLiteralValue(25000);			
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This shape only clears the adjustment list. It sets no defaults and never calls
    /// SetLoadedAvLstValues, so no values loaded with the document are applied here.
    /// </summary>
    internal class PresetShapeBareA : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;

        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;
        private double guide13 = 0;
        private double guide14 = 0;

        /// <summary>
        /// Unlike the shapes that have adjustments, this constructor stops after the clear, so the
        /// list stays empty.
        /// </summary>
        public PresetShapeBareA(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();
        }
    }
    /// <summary>
    /// This shape has no guide fields and no adjustments. The constructor only assigns the shape
    /// and clears the adjustment list.
    /// </summary>
    internal class PresetShapeBareB : NorvoZo.Drawing.ShapeObjectGDI
    {
        public PresetShapeBareB(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();
        }
    }
    /// <summary>
    /// This shape also only assigns the shape and clears the adjustment list, and it applies no
    /// loaded values.
    /// </summary>
    internal class PresetShapeBareC : NorvoZo.Drawing.ShapeObjectGDI
    {
        public PresetShapeBareC(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();
        }
    }
    /// <summary>
    /// This preset has three defaults. 5880 is a quarter of 23520, and 11760 is half of it.
    /// </summary>
    internal class PresetShapeThreeAdjustsScaled : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        /// <summary>
        /// Clear, defaults, then the loaded values, in the same order as the other presets, so
        /// values from the document take priority.
        /// </summary>
        public PresetShapeThreeAdjustsScaled(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(23520);
            adj2 = SVGHelper.FmlaLiteralValue(5880);
            adj3 = SVGHelper.FmlaLiteralValue(11760);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has two defaults, 23520 and half of it, 11760.
    /// </summary>
    internal class PresetShapeTwoAdjustsScaled : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;

        public PresetShapeTwoAdjustsScaled(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(23520);
            adj2 = SVGHelper.FmlaLiteralValue(11760);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has a single adjustment, adj1, which starts at 23520.
    /// </summary>
    internal class PresetShapeOneAdjustScaled : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        double guide7 = 0;
        
        public PresetShapeOneAdjustScaled(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            
            adj1 = SVGHelper.FmlaLiteralValue(23520);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has one adjustment, with the same default as the other presets that start at
    /// 23520, but more guide fields.
    /// </summary>
    internal class PresetShapeOneAdjustScaledWide : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        double guide23 = 0;
        double guide24 = 0;
        double guide25 = 0;
        double guide26 = 0;
        double guide27 = 0;
        double guide28 = 0;
        double guide29 = 0;
        double guide30 = 0;
        double guide31 = 0;
		
        public PresetShapeOneAdjustScaledWide(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(23520);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// adj1 and adj3 follow the 23520 and 11760 pattern, while adj2 is on a much larger scale.
    /// </summary>
    internal class PresetShapeThreeAdjustsLarge : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        double guide23 = 0;
        double guide24 = 0;
        double guide25 = 0;
        double guide26 = 0;
        double guide27 = 0;
        double guide28 = 0;
        double guide29 = 0;
        double guide30 = 0;

        double guide31 = 0;
        double guide32 = 0;
        double guide33 = 0;
        double guide34 = 0;
        double guide35 = 0;
        double guide36 = 0;
        double guide37 = 0;
        double guide38 = 0;
        double guide39 = 0;
        double guide40 = 0;
        double guide41 = 0;
        double guide42 = 0;
        double guide43 = 0;
        double guide44 = 0;
        double guide45 = 0;
        double guide46 = 0;
        double guide47 = 0;
        double guide48 = 0;
        double guide49 = 0;
        double guide50 = 0;
        double guide51 = 0;
        double guide52 = 0;
        double guide53 = 0;
        double guide54 = 0;

        double guide55 = 0;

        public PresetShapeThreeAdjustsLarge(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(23520);
            // adj2 is far larger than the other two defaults, so it is on a different scale from
            // them. Do not rescale it to match adj1 or adj3.
            adj2 = SVGHelper.FmlaLiteralValue(6600000);
            adj3 = SVGHelper.FmlaLiteralValue(11760);			
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has one adjustment, 23520, and twelve guide fields.
    /// </summary>
    internal class PresetShapeOneAdjustScaledNarrow : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        public PresetShapeOneAdjustScaledNarrow(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(23520);
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset uses the field adj rather than adj1. Its default is 50000.
    /// </summary>
    internal class PresetShapeOneAdjustHalf : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        double guide23 = 0;
        double guide24 = 0;
        double guide25 = 0;

        double guide26 = 0;
        double guide27 = 0;
        double guide28 = 0;
        double guide29 = 0;
        double guide30 = 0;
        double guide31 = 0;

        double guide32 = 0;
        double guide33 = 0;
        double guide34 = 0;
        /// <summary>
        /// The loaded values are applied after adj is set, so a value from the document replaces
        /// the 50000.
        /// </summary>
        public PresetShapeOneAdjustHalf(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj = SVGHelper.FmlaLiteralValue(50000);

            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has two adjustments, both starting at 25000.
    /// </summary>
    internal class PresetShapeTwoAdjustsQuarter : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;

        public PresetShapeTwoAdjustsQuarter(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            
            adj1 = SVGHelper.FmlaLiteralValue(25000);
			
            adj2 = SVGHelper.FmlaLiteralValue(25000);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has a single adj field, starting at 18750.
    /// </summary>
    internal class PresetShapeOneAdjustEighth : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        double guide23 = 0;
        double guide24 = 0;
        double guide25 = 0;

        double guide26 = 0;
        double guide27 = 0;
        double guide28 = 0;

        double guide29 = 0;
        double guide30 = 0;
        double guide31 = 0;

        double guide32 = 0;
        public PresetShapeOneAdjustEighth(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            
            adj = SVGHelper.FmlaLiteralValue(18750);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has two adjustments, both starting at 50000.
    /// </summary>
    internal class PresetShapeTwoAdjustsHalf : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;

        public PresetShapeTwoAdjustsHalf(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(50000);
            adj2 = SVGHelper.FmlaLiteralValue(50000);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has a single adj field, starting at 29289.
    /// </summary>
    internal class PresetShapeOneAdjustRounded : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;

        public PresetShapeOneAdjustRounded(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            
            adj = SVGHelper.FmlaLiteralValue(29289);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has a single adj field, starting at 25000.
    /// </summary>
    internal class PresetShapeOneAdjustQuarter : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;

        public PresetShapeOneAdjustQuarter(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
			
            adj = SVGHelper.FmlaLiteralValue(25000);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    internal class PresetShapeSaveHandles : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;

        /// <summary>
        /// This preset sets no adj values. It only fills the two scale factors, hf and vf, and then
        /// applies the loaded values, which can replace them.
        /// </summary>
        public PresetShapeSaveHandles(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            hf = SVGHelper.FmlaLiteralValue(105146);
            // SaveHF is raised next to hf, and SaveVF next to vf, so the scale factor set here is
            // kept. Setting a factor without its flag would leave the flag in whatever state it
            // was in before.
            SaveHF = true;

            // vf is set separately from hf, so the two factors can differ. Keep them as separate
            // literals.
            vf = SVGHelper.FmlaLiteralValue(110557);
            SaveVF = true;
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// adj1 starts at 0, so the shape has a zero first adjustment unless the document supplies one.
    /// </summary>
    internal class PresetShapeTwoAdjustsMixed : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        double guide23 = 0;

        public PresetShapeTwoAdjustsMixed(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(0);
			
            // adj2 is on a different scale from adj1. Keep the two as separate literals.
            adj2 = SVGHelper.FmlaLiteralValue(16200000);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This shape clears the adjustment list and sets nothing else. Its four guides stay at 0 until
    /// they are assigned.
    /// </summary>
    internal class PresetShapeBareD : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        double guide4 = 0;

        public PresetShapeBareD(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();
        }
    }
    /// <summary>
    /// This preset has a single adj field, starting at 16667.
    /// </summary>
    internal class PresetShapeOneAdjustSixth : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;

        public PresetShapeOneAdjustSixth(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
			adj = SVGHelper.FmlaLiteralValue(16667);
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This shape also only clears the adjustment list, with no defaults and no loaded values.
    /// </summary>
    internal class PresetShapeBareE : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        double guide4 = 0;

        public PresetShapeBareE(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();
        }
    }
    /// <summary>
    /// This preset has a single adj field, starting at 25000, and nine guide fields.
    /// </summary>
    internal class PresetShapeOneAdjustQuarterAlt : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        double guide9 = 0;

        public PresetShapeOneAdjustQuarterAlt(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
			adj = SVGHelper.FmlaLiteralValue(25000);
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
        /// <summary>
        /// This preset has three adjustments, all starting at 22500.
        /// </summary>
        internal class PresetShapeThreeAdjustsUniform : NorvoZo.Drawing.ShapeObjectGDI
        {
            private double guide1 = 0;
            private double guide2 = 0;
            private double guide3 = 0;
            private double guide4 = 0;
            private double guide5 = 0;
            private double guide6 = 0;
            private double guide7 = 0;
            private double guide8 = 0;
            private double guide9 = 0;
            private double guide10 = 0;
            private double guide11 = 0;
            private double guide12 = 0;

            double guide13 = 0;
            double guide14 = 0;
            double guide15 = 0;
            double guide16 = 0;
            double guide17 = 0;
            double guide18 = 0;

            double guide19 = 0;
            double guide20 = 0;
            double guide21 = 0;

            public PresetShapeThreeAdjustsUniform(NorvoZo.Drawing.Shape e)
            {
                m_shShape = e;
			
                // remove avLst list
                m_shShape.Geometry.Content.Clear();

                // load default values, when they are not loaded already
                adj1 = SVGHelper.FmlaLiteralValue(22500);
                adj2 = SVGHelper.FmlaLiteralValue(22500);
                adj3 = SVGHelper.FmlaLiteralValue(22500);
			
                // load avLst values, when they are not loaded already
                SetLoadedAvLstValues(m_shShape);
            }
        }
    /// <summary>
    /// adj1 to adj3 share 18515, while adj4 has its own default of 48123.
    /// </summary>
    internal class PresetShapeFourAdjusts : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        double guide22 = 0;
        double guide23 = 0;
        double guide24 = 0;
        double guide25 = 0;
        double guide26 = 0;

        double guide27 = 0;
        public PresetShapeFourAdjusts(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(18515);            
            adj2 = SVGHelper.FmlaLiteralValue(18515);        
            adj3 = SVGHelper.FmlaLiteralValue(18515);            
            // adj4 is the only one of the four that differs from 18515. Change it on its own.
            adj4 = SVGHelper.FmlaLiteralValue(48123);
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This shape only assigns the shape and clears the adjustment list.
    /// </summary>
    internal class PresetShapeBareF : NorvoZo.Drawing.ShapeObjectGDI
    {
        public PresetShapeBareF(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();
        }
    }
    /// <summary>
    /// This preset has two adjustments, starting at 16667 and 50000.
    /// </summary>
    internal class PresetShapeTwoAdjustsSkewed : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;

        public PresetShapeTwoAdjustsSkewed(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(16667);
            
            adj2 = SVGHelper.FmlaLiteralValue(50000);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has the same defaults as the one above, 16667 and 50000, but more guide fields.
    /// </summary>
    internal class PresetShapeTwoAdjustsSkewedAlt : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;
        double guide20 = 0;
        double guide21 = 0;
        public PresetShapeTwoAdjustsSkewedAlt(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(16667);
        
            adj2 = SVGHelper.FmlaLiteralValue(50000);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has two adjustments of 50000, the same as PresetShapeTwoAdjustsHalf.
    /// </summary>
    internal class PresetShapeTwoAdjustsHalfAlt : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;

        public PresetShapeTwoAdjustsHalfAlt(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(50000);
            adj2 = SVGHelper.FmlaLiteralValue(50000);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
    /// <summary>
    /// This preset has three adjustments at 25000 and a fourth at 64977.
    /// </summary>
    internal class PresetShapeFourAdjustsWide : NorvoZo.Drawing.ShapeObjectGDI
    {
        private double guide1 = 0;
        private double guide2 = 0;
        private double guide3 = 0;
        private double guide4 = 0;
        private double guide5 = 0;
        private double guide6 = 0;
        private double guide7 = 0;
        private double guide8 = 0;
        private double guide9 = 0;
        private double guide10 = 0;
        private double guide11 = 0;
        private double guide12 = 0;

        double guide13 = 0;
        double guide14 = 0;
        double guide15 = 0;
        double guide16 = 0;
        double guide17 = 0;
        double guide18 = 0;

        double guide19 = 0;

        public PresetShapeFourAdjustsWide(NorvoZo.Drawing.Shape e)
        {
            m_shShape = e;
			
            // remove avLst list
            m_shShape.Geometry.Content.Clear();

            // load default values, when they are not loaded already
            adj1 = SVGHelper.FmlaLiteralValue(25000);
			
            adj2 = SVGHelper.FmlaLiteralValue(25000);
			
            adj3 = SVGHelper.FmlaLiteralValue(25000);
			
            // adj4 is the only default here that is not 25000.
            adj4 = SVGHelper.FmlaLiteralValue(64977);
			
            // load avLst values, when they are not loaded already
            SetLoadedAvLstValues(m_shShape);
        }
    }
}
