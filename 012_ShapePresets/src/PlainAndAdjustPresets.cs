using System.Drawing.Drawing2D;
using NorvoZo.Drawing;
namespace ShapePresets { 
/// <summary>
/// Shape with four adjustments whose defaults are given in pairs. Values loaded with the shape
/// override each default.
/// </summary>
internal class FourAdjustShapeA2:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
public FourAdjustShapeA2(NorvoZo.Drawing.Shape e)
{m_shShape = e;
// Cleared before any adjustment is set, so nothing left in this collection from a previous use of
// the shape mixes with what this type sets up.
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-38333.0);
// Defaults are assigned before this call so that adjustment values loaded with the shape take
// precedence; calling it earlier would let the defaults overwrite them.
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape with six adjustments in three pairs. The first two pairs match FourAdjustShapeA2's first
/// pair and EightAdjustShapeA's second pair. Loaded values win over these defaults.
/// </summary>
internal class SixAdjustShapeA:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
public SixAdjustShapeA(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500.0);
adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-46667.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape with eight adjustments in four pairs. Any loaded value replaces the matching default
/// below.
/// </summary>
internal class EightAdjustShapeA:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
public EightAdjustShapeA(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(100000.0);
adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
// Unlike the other presets, which use rounded values such as 112500, this default is 112963. Keep
// it unchanged when copying values between these classes.
adj7 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112963.0);
adj8 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same four defaults as FourAdjustShapeA2, D and E. A change to one default usually belongs in all
/// of them.
/// </summary>
internal class FourAdjustShapeB:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
public FourAdjustShapeB(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-38333.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same six defaults as SixAdjustShapeA, C and D. Keep them in step when editing.
/// </summary>
internal class SixAdjustShapeB:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
public SixAdjustShapeB(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500.0);
adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-46667.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same eight defaults as EightAdjustShapeA, C and D. Keep them in step when editing.
/// </summary>
internal class EightAdjustShapeB:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
public EightAdjustShapeB(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(100000.0);
adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj7 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112963.0);
adj8 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape without adjustments. The constructor only binds and clears, so SetLoadedAvLstValues is
/// never called and nothing loaded with the shape is applied here.
/// </summary>
internal class PlainShapeA:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
public PlainShapeA(NorvoZo.Drawing.Shape e)
{m_shShape = e;
// No adjustments follow, so this clear is the whole setup for this type.
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeB:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
public PlainShapeB(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
/// <summary>
/// Shape without adjustments or guide fields. Setup is only the bind and clear.
/// </summary>
internal class PlainShapeC:NorvoZo.Drawing.ShapeObjectGDI
{
public PlainShapeC(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeD:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
public PlainShapeD(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeE:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
public PlainShapeE(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeF:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
public PlainShapeF(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeG:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
private double guide20;
private double guide21;
public PlainShapeG(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeH:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
private double guide20;
private double guide21;
private double guide22;
private double guide23;
private double guide24;
private double guide25;
private double guide26;
public PlainShapeH(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeI:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
private double guide20;
private double guide21;
private double guide22;
public PlainShapeI(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeJ:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
private double guide20;
private double guide21;
private double guide22;
private double guide23;
private double guide24;
private double guide25;
private double guide26;
private double guide27;
private double guide28;
private double guide29;
private double guide30;
private double guide31;
private double guide32;
private double guide33;
private double guide34;
private double guide35;
private double guide36;
private double guide37;
private double guide38;
private double guide39;
private double guide40;
private double guide41;
public PlainShapeJ(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeK:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
private double guide20;
public PlainShapeK(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
internal class PlainShapeL:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
public PlainShapeL(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
/// <summary>
/// Shape with two adjustments. The first default is much larger than those of the other presets, so
/// it is on a different scale from the 0 to 112963 values used elsewhere.
/// </summary>
internal class TwoAdjustShapeA:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
private double guide20;
private double guide21;
private double guide22;
private double guide23;
private double guide24;
private double guide25;
private double guide26;
private double guide27;
private double guide28;
private double guide29;
private double guide30;
private double guide31;
private double guide32;
private double guide33;
private double guide34;
private double guide35;
private double guide36;
private double guide37;
private double guide38;
private double guide39;
private double guide40;
private double guide41;
private double guide42;
public TwoAdjustShapeA(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
// Stored as a literal formula value. Loaded values for adj1 replace it.
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(16200000.0);
// Zero is a real default here, not an unset marker. It is still overridden if a value was loaded.
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(0.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape with four adjustments. The first three share one default and the fourth differs.
/// </summary>
internal class FourAdjustShapeC:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
private double guide20;
private double guide21;
private double guide22;
private double guide23;
public FourAdjustShapeC(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(43750.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape without adjustments. Loaded adjustment values are not applied.
/// </summary>
internal class PlainShapeM:NorvoZo.Drawing.ShapeObjectGDI
{public PlainShapeM(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
/// <summary>
/// Shape with a single numbered adjustment, adj1, not the unnumbered adj used by OneAdjustShapeB
/// and the other single-adjustment types.
/// </summary>
internal class OneAdjustShapeA:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
public OneAdjustShapeA(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape with two adjustments, both defaulting to the same value.
/// </summary>
internal class TwoAdjustShapeB2:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
public TwoAdjustShapeB2(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape with three adjustments, all defaulting to the same value.
/// </summary>
internal class ThreeAdjustShapeA:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
public ThreeAdjustShapeA(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape with three adjustments sharing one default.
/// </summary>
internal class ThreeAdjustShapeB2:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
public ThreeAdjustShapeB2(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Single-adjustment shape that sets the unnumbered adj field. Keep the field name; adj and adj1
/// are distinct members.
/// </summary>
internal class OneAdjustShapeB:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
public OneAdjustShapeB(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(12500.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape with three adjustments. The first is on the same large scale as TwoAdjustShapeA's first,
/// the second defaults to zero, and the third is on the smaller scale.
/// </summary>
internal class ThreeAdjustShapeC2:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
private double guide13;
private double guide14;
private double guide15;
private double guide16;
private double guide17;
private double guide18;
private double guide19;
private double guide20;
private double guide21;
private double guide22;
private double guide23;
private double guide24;
private double guide25;
private double guide26;
private double guide27;
private double guide28;
private double guide29;
private double guide30;
private double guide31;
private double guide32;
private double guide33;
private double guide34;
private double guide35;
private double guide36;
private double guide37;
private double guide38;
private double guide39;
private double guide40;
private double guide41;
private double guide42;
private double guide43;
private double guide44;
private double guide45;
private double guide46;
private double guide47;
private double guide48;
private double guide49;
private double guide50;
private double guide51;
private double guide52;
private double guide53;
private double guide54;
private double guide55;
private double guide56;
private double guide57;
private double guide58;
private double guide59;
private double guide60;
private double guide61;
private double guide62;
private double guide63;
private double guide64;
private double guide65;
private double guide66;
private double guide67;
private double guide68;
private double guide69;
private double guide70;
private double guide71;
public ThreeAdjustShapeC2(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
// Here the default is 10800000, half of TwoAdjustShapeA's 16200000 plus... no shared scaling is
// assumed. Set it independently.
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(10800000.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(0.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same four defaults as FourAdjustShapeA2. Keep the copies in step.
/// </summary>
internal class FourAdjustShapeD:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
public FourAdjustShapeD(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-38333.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same six defaults as SixAdjustShapeA. Keep the copies in step.
/// </summary>
internal class SixAdjustShapeC:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
public SixAdjustShapeC(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500.0);
adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-46667.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same eight defaults as EightAdjustShapeA. Keep the copies in step.
/// </summary>
internal class EightAdjustShapeC:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
public EightAdjustShapeC(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(100000.0);
adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj7 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112963.0);
adj8 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Single-adjustment shape using adj with its own default.
/// </summary>
internal class OneAdjustShapeC2:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
private double guide9;
private double guide10;
private double guide11;
private double guide12;
public OneAdjustShapeC2(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(8333.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Single-adjustment shape using adj. The default is about twice OneAdjustShapeC2's (16667 against
/// 8333).
/// </summary>
internal class OneAdjustShapeD2:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
public OneAdjustShapeD2(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(16667.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same four defaults as FourAdjustShapeA2. Keep the copies in step.
/// </summary>
internal class FourAdjustShapeE:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
public FourAdjustShapeE(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-38333.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same six defaults as SixAdjustShapeA. Keep the copies in step.
/// </summary>
internal class SixAdjustShapeD:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
public SixAdjustShapeD(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112500.0);
adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-46667.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Same eight defaults as EightAdjustShapeA. Keep the copies in step.
/// </summary>
internal class EightAdjustShapeD:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
public EightAdjustShapeD(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(18750.0);
adj4 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj5 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(100000.0);
adj6 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-16667.0);
adj7 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(112963.0);
adj8 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-8333.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Single-adjustment shape using adj.
/// </summary>
internal class OneAdjustShapeE:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
public OneAdjustShapeE(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(25000.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
/// <summary>
/// Shape without adjustments. Only bind and clear.
/// </summary>
internal class PlainShapeN:NorvoZo.Drawing.ShapeObjectGDI
{public PlainShapeN(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
/// <summary>
/// Shape without adjustments. Only bind and clear.
/// </summary>
internal class PlainShapeO:NorvoZo.Drawing.ShapeObjectGDI
{public PlainShapeO(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
/// <summary>
/// Shape without adjustments. Only bind and clear.
/// </summary>
internal class PlainShapeP:NorvoZo.Drawing.ShapeObjectGDI
{public PlainShapeP(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
}
}
/// <summary>
/// Single-adjustment shape using adj. The default equals OneAdjustShapeA's, but it is written to
/// adj rather than adj1.
/// </summary>
internal class OneAdjustShapeF:NorvoZo.Drawing.ShapeObjectGDI
{
private double guide1;
private double guide2;
private double guide3;
private double guide4;
private double guide5;
private double guide6;
private double guide7;
private double guide8;
public OneAdjustShapeF(NorvoZo.Drawing.Shape e)
{m_shShape = e;
m_shShape.Geometry.Content.Clear();
adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(50000.0);
base.SetLoadedAvLstValues(m_shShape);
}
}
}
