using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapePresets
{
	/// <summary>
	/// Takes the shape, clears its guides and sets two adjustment defaults, adj1 at 10000 and adj2
	/// at 1763. It declares 240 guide fields, the most of any class here.
	/// </summary>
	internal class ShapeGdiTwoAdjust10000x1763 : NorvoZo.Drawing.ShapeObjectGDI
	{
		// Fields
		private double guide1, guide2, guide3, guide4, guide5, guide6, guide7, guide8, guide9, guide10, guide11, guide12, guide13, guide14, guide15, guide16, guide17, guide18, guide19, guide20;
		private double guide21, guide22, guide23, guide24, guide25, guide26, guide27, guide28, guide29, guide30, guide31, guide32, guide33, guide34, guide35, guide36, guide37, guide38, guide39, guide40;
		private double guide41, guide42, guide43, guide44, guide45, guide46, guide47, guide48, guide49, guide50, guide51, guide52, guide53, guide54, guide55, guide56, guide57, guide58, guide59, guide60;
		private double guide61, guide62, guide63, guide64, guide65, guide66, guide67, guide68, guide69, guide70, guide71, guide72, guide73, guide74, guide75, guide76, guide77, guide78, guide79, guide80;
		private double guide81, guide82, guide83, guide84, guide85, guide86, guide87, guide88, guide89, guide90, guide91, guide92, guide93, guide94, guide95, guide96, guide97, guide98, guide99, guide100;
		private double guide101, guide102, guide103, guide104, guide105, guide106, guide107, guide108, guide109, guide110, guide111, guide112, guide113, guide114, guide115, guide116, guide117, guide118, guide119, guide120;
		private double guide121, guide122, guide123, guide124, guide125, guide126, guide127, guide128, guide129, guide130, guide131, guide132, guide133, guide134, guide135, guide136, guide137, guide138, guide139, guide140;
		private double guide141, guide142, guide143, guide144, guide145, guide146, guide147, guide148, guide149, guide150, guide151, guide152, guide153, guide154, guide155, guide156, guide157, guide158, guide159, guide160;
		private double guide161, guide162, guide163, guide164, guide165, guide166, guide167, guide168, guide169, guide170, guide171, guide172, guide173, guide174, guide175, guide176, guide177, guide178, guide179, guide180;
		private double guide181, guide182, guide183, guide184, guide185, guide186, guide187, guide188, guide189, guide190, guide191, guide192, guide193, guide194, guide195, guide196, guide197, guide198, guide199, guide200;
		private double guide201, guide202, guide203, guide204, guide205, guide206, guide207, guide208, guide209, guide210, guide211, guide212, guide213, guide214, guide215, guide216, guide217, guide218, guide219, guide220;
		private double guide221, guide222, guide223, guide224, guide225, guide226, guide227, guide228, guide229, guide230, guide231, guide232, guide233, guide234, guide235, guide236, guide237, guide238, guide239, guide240;


		// Methods
		public ShapeGdiTwoAdjust10000x1763(NorvoZo.Drawing.Shape e)
		{
			// Stored first, because the clear and the loaded value override that follow both go
			// through m_shShape.
			this.m_shShape = e;
			// Clearing comes before the defaults, so the shape starts with an empty guide list.
			m_shShape.Geometry.Content.Clear();

			// setting the default adjustment values
			// from the "Adjustment values" member
			this.adj1 = SVGHelper.FmlaLiteralValue(10000.0);
			// The two defaults differ, so mixing them up changes the drawn shape: adj1 is 10000
			// and adj2 is 1763.
			this.adj2 = SVGHelper.FmlaLiteralValue(1763.0);
			// Must run after both defaults. A shape saved with its own adj1 or adj2 keeps those
			// values, and any adjustment it lacks keeps the default set above.
			this.SetLoadedAvLstValues(m_shShape);
		}
	}
}
