#pragma warning disable
using System;

namespace ShapeGeometry
{
	/// <summary>
	/// Outline of a rounded box with a wedge pointer whose tip sits at the adjustable point; the
	/// wedge leaves from whichever side the tip lies beyond.
	/// </summary>
	internal class Round2SameRectanglePath : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double tipDx, tipDy, tipX, tipY, scaledTipDx, absTipDy, absScaledTipDx, tipDominance, leftGridX;
		private double rightGridX, wedgeLeftX, wedgeRightX, topGridY, bottomGridY, wedgeTopY, wedgeBottomY, leftTipXCandidate, leftTipX;
		private double topTipXCandidate, topTipX, rightTipXCandidate, rightTipX, bottomTipXCandidate, bottomTipX, leftTipYCandidate, leftTipY, topTipYCandidate;
		private double topTipY, rightTipYCandidate, rightTipY, bottomTipYCandidate, bottomTipY, cornerRadius, rightArcX, bottomArcY, insetOffset;
		private double insetRight, insetBottom;

		public Round2SameRectanglePath(NorvoZo.Drawing.Shape shShape)
		{
			m_shShape = shShape;
			shShape.Geometry.Content.Clear();
			// Defaults: tip offset of -20833/100000 of the width from centre, 62500/100000 of the
			// height from centre, corner radius 16667/100000 of the short side.
			adj1 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(-20833);
			adj2 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(62500);
			adj3 = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(16667);

			// Values loaded with the shape replace the defaults set above, so this must run after
			// them.
			SetLoadedAvLstValues(shShape);
		}

		internal override void CreatePaths()
		{

			CreateBaseVariables(m_shShape);

			// Example: with w = 1200 the default adj1 gives tipDx = 1200 * -20833 / 100000, about
			// -250, so the tip sits left of centre.
			tipDx = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, adj1, 100000);
			tipDy = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, adj2, 100000);
			tipX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc, tipDx, 0);
			tipY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc, tipDy, 0);
			// Scales the horizontal offset into height units so it can be compared with tipDy on a
			// non-square box.
			scaledTipDx = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(tipDx, h, w);
			absTipDy = NorvoZo.Drawing.SVGHelper.FmlaAbsoluteValue(tipDy);
			absScaledTipDx = NorvoZo.Drawing.SVGHelper.FmlaAbsoluteValue(scaledTipDx);
			// Positive when the tip lies more above or below than sideways, which sends the wedge
			// to the top or bottom edge; otherwise it goes to the left or right edge.
			tipDominance = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(absTipDy, 0, absScaledTipDx);
			// Wedge base spans twelfths 7 to 10 of the edge for a positive offset and twelfths 2
			// to 5 otherwise, so the base shifts toward the tip's side.
			leftGridX = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDx, 7, 2);
			rightGridX = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDx, 10, 5);
			wedgeLeftX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, leftGridX, 12);
			wedgeRightX = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w, rightGridX, 12);
			topGridY = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDy, 7, 2);
			bottomGridY = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDy, 10, 5);
			wedgeTopY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, topGridY, 12);
			wedgeBottomY = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h, bottomGridY, 12);
			// For each side, the vertex is pulled out to the tip only when both the sign and the
			// dominance pick that side; otherwise it stays on the edge and the wedge collapses to
			// a flat run.
			leftTipXCandidate = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDx, l, tipX);
			leftTipX = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDominance, l, leftTipXCandidate);
			topTipXCandidate = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDy, wedgeLeftX, tipX);
			topTipX = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDominance, topTipXCandidate, wedgeLeftX);
			rightTipXCandidate = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDx, tipX, r);
			rightTipX = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDominance, r, rightTipXCandidate);
			bottomTipXCandidate = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDy, tipX, wedgeLeftX);
			bottomTipX = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDominance, bottomTipXCandidate, wedgeLeftX);
			leftTipYCandidate = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDx, wedgeTopY, tipY);
			leftTipY = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDominance, wedgeTopY, leftTipYCandidate);
			topTipYCandidate = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDy, t, tipY);
			topTipY = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDominance, topTipYCandidate, t);
			rightTipYCandidate = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDx, tipY, wedgeTopY);
			rightTipY = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDominance, wedgeTopY, rightTipYCandidate);
			bottomTipYCandidate = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDy, tipY, b);
			bottomTipY = NorvoZo.Drawing.SVGHelper.FmlaIfElse(tipDominance, bottomTipYCandidate, b);

			// Corner radius is a share of the short side; 0 gives square corners.
			cornerRadius = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(ss, adj3, 100000);
			rightArcX = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, cornerRadius);
			bottomArcY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, cornerRadius);

			// 29289/100000 is 1 - 1/sqrt(2), so this is the inset of the 45-degree point on a
			// corner arc.
			insetOffset = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(cornerRadius, 29289, 100000);
			insetRight = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(r, 0, insetOffset);
			insetBottom = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(b, 0, insetOffset);

			// Handles are created once; later rebuilds only move the existing two handles to the
			// new tip.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject avAdvanced;
				// A loaded adj value is used only when the loaded list names it; otherwise the
				// handle starts at the default.
				double adj = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? adj1 : -20833;
				// Dividing by 12700 turns EMU into points. Both handles share the tip point.
				avAdvanced = new App.Geometry.RadialAdjustHandle(new App.Geometry.PathPoint(tipX / 12700, tipY / 12700, false), "Adj1", -Int32.MaxValue, Int32.MaxValue,
					adj, Shape, false);
				avAdvanced.DefaultValue = -20833;
				m_shShape.Geometry.Content.Add(avAdvanced);
				adj = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? adj2 : 62500;
				avAdvanced = new App.Geometry.AdjustHandle(new App.Geometry.PathPoint(tipX / 12700, tipY / 12700, false), "Adj2", -Int32.MaxValue, Int32.MaxValue,
					adj, Shape, false);
				avAdvanced.DefaultValue = 62500;
				m_shShape.Geometry.Content.Add(avAdvanced);
			}
			else
			{
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = 
					new App.Geometry.PathPoint(tipX / 12700, tipY / 12700, false);
				m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = 
					new App.Geometry.PathPoint(tipX / 12700, tipY / 12700, false);
			}
			// Cleared so loaded values are read only on the first build.
			m_shShape.Geometry.Attributes = null;
			
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, true, App.Geometry.AdjustKind.Fifth);
			// Path runs clockwise from the top-left corner, with each side passing through its
			// possible wedge vertex in order: top, right, bottom, left.
			App.Geometry.PathPoint ptMove = NorvoZo.Drawing.SVGHelper.MoveTo(
				l, cornerRadius, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.ArcTo(cornerRadius, cornerRadius, cd2, cd4,
				ptMove, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				wedgeLeftX, t, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				topTipX, topTipY, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				wedgeRightX, t, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				rightArcX, t, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.ArcTo(cornerRadius, cornerRadius, _3cd4, cd4, 
				ptMove, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				r, wedgeTopY, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				rightTipX, rightTipY, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				r, wedgeBottomY, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				r, bottomArcY, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.ArcTo(cornerRadius, cornerRadius, 0, cd4,
				ptMove, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				wedgeRightX, b, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				bottomTipX, bottomTipY, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				wedgeLeftX, b, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				cornerRadius, b, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.ArcTo(cornerRadius, cornerRadius, cd4, cd4, 
				ptMove, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				l, wedgeBottomY, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				leftTipX, leftTipY, true, m_pthCurrentPath);
			ptMove = NorvoZo.Drawing.SVGHelper.LnTo(ptMove.EmuX, ptMove.EmuY,
				l, wedgeTopY, true, m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
