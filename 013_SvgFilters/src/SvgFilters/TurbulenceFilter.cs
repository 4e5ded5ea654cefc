/*
 * Fills the clipped region with gradient noise, using one independent noise field for each BGRA
 * channel. Render seeds the shared static permutation and gradient tables through init, then
 * evaluates the multi-octave noise2 at every pixel in the region; pixels outside it stay
 * transparent black. The outer noise2 fixes frequencies and wrap bounds for stitching and sums the
 * octaves, and the inner noise2 interpolates gradients at one point. Because the tables are
 * static, init must run before any noise2 call, and every render rebuilds them from the seed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;

namespace SvgFilters
{
	//<feTurbulence result="turbulence" baseFrequency="0.05" numOctaves="2" />
	internal class TurbulenceFilter : NorvoZo.FilterPrimitive
	{
		internal enum NoiseType { FractalNoise, Turbulence }
		internal enum StitchMode { Stitch, NoStitch }

		float[] baseFrequency;
		float seed;
		int numOctaves = 1;
		private NoiseType type = NoiseType.Turbulence;
		private StitchMode stitchTiles = StitchMode.NoStitch;

		internal TurbulenceFilter(XmlElement element)
			: base(element)
		{
			m_strName = "feTurbulence";

			string baseFrequency = element.GetAttribute("baseFrequency");
			// A missing attribute gives a single zero, so both frequencies become 0. One value is
			// used for both axes, two values are taken as x and y, and any other count gives
			// zeros.
			float[] bf = (string.IsNullOrEmpty(baseFrequency))
				? new float[1] : FilterUtilities.ConvertSVGToFloats(0, baseFrequency);

			switch (bf.Length)
			{
				case 1: this.baseFrequency = new float[] { bf[0], bf[0] }; break;
				case 2: this.baseFrequency = bf; break;
				default: this.baseFrequency = new float[2]; break;
			}

			string numOctaves = element.GetAttribute("numOctaves");
			int num;
			// A value that does not parse keeps the default of one octave.
			if (!string.IsNullOrEmpty(numOctaves)
				&& int.TryParse(numOctaves, out num))
				this.numOctaves = num;

			string seed = element.GetAttribute("seed");
			if (!string.IsNullOrEmpty(seed))
				this.seed = FilterUtilities.ParseFloat(seed);

			string stitchTiles = element.GetAttribute("stitchTiles");
			if (!string.IsNullOrEmpty(stitchTiles))
				this.stitchTiles = (stitchTiles.Trim() == "stitch") ? StitchMode.Stitch : StitchMode.NoStitch;

			string type = element.GetAttribute("type");
			if (!string.IsNullOrEmpty(type))
				this.type = (type.Trim() == "turbulence") ? NoiseType.Turbulence : NoiseType.FractalNoise;
		}

		internal Bitmap Render(Bitmap input, RectangleF bounds, float scale)
		{
			float offset = 2.1F;

			// clip bounds
			RectangleF region = this.ToClipBounds(bounds, scale);

			return this.Turbulence(input, region, offset);
		}

		private Bitmap Turbulence(Bitmap input, RectangleF region, float off)
		{
			// set seed
			init((long)(this.seed));

			byte[] bmpPixels = FilterUtilities.UnmanagedBitmapToByteArray(input);
			byte[] newArray = new byte[bmpPixels.Length];

			// always 4, 32bit
			int row = newArray.Length / input.Height;

			// handle 2D
			for (int k = 0; k < newArray.Length; k += 4)
			{
				// Derives the row and column from the byte offset: for a bitmap 10 pixels wide (40
				// bytes per row), k = 88 gives row 2 and column (88 % 80) / 4 = 2.
				int iR = k / row;
				int iC = (iR > 0) ? ((k % (iR * row)) / 4) : (k / 4);

				if (region.Contains(iC, iR))
				{
					// noise vector
					double[] vec = new double[] { iC, iR };

					// fractalnoise
					bool fractal = (type == NoiseType.FractalNoise);

					// Each channel reads its own gradient set: set 2 feeds byte 0, set 1 feeds
					// byte 1, set 0 feeds byte 2 and set 3 feeds alpha.
					float colG = (float)noise2(2, vec,
						baseFrequency[0], baseFrequency[1],
						numOctaves, fractal, (stitchTiles == StitchMode.Stitch),
						region.X, region.Y, region.Width, region.Height);

					float colR = (float)noise2(1, vec,
						baseFrequency[0], baseFrequency[1],
						numOctaves, fractal, (stitchTiles == StitchMode.Stitch),
						region.X, region.Y, region.Width, region.Height);

					float colB = (float)noise2(0, vec,
						baseFrequency[0], baseFrequency[1],
						numOctaves, fractal, (stitchTiles == StitchMode.Stitch),
						region.X, region.Y, region.Width, region.Height);

					double colA = noise2(3, vec,
						baseFrequency[0], baseFrequency[1],
						numOctaves, fractal, (stitchTiles == StitchMode.Stitch),
						region.X, region.Y, region.Width, region.Height);

					// store as bgra
					if (fractal)
					{
						newArray[k] = FilterUtilities.ToByteClamp(
							((colG * 255F) + 255F) / 2F, off);

						newArray[k + 1] = FilterUtilities.ToByteClamp(
							((colR * 255F) + 255F) / 2F, off);

						newArray[k + 2] = FilterUtilities.ToByteClamp(
							((colB * 255F) + 255F) / 2F, off);

						newArray[k + 3] = (byte)(((colA * 255d) + 255d) / 2d);

					}
					else
					{
						newArray[k] = FilterUtilities.ToByteClamp(
							colG * 255F, off);

						newArray[k + 1] = FilterUtilities.ToByteClamp(
							colR * 255F, off);

						newArray[k + 2] = FilterUtilities.ToByteClamp(
							colB * 255F, off);

						newArray[k + 3] = (byte)(colA * 255d);
					}
				}
			}

			return FilterUtilities.ByteArrayToBitmap(
				newArray, input.Width, input.Height);
		}

		#region internal classes
		/// <summary>
		/// Wrap data for stitching: the tile size in lattice cells, and the cell index, shifted by
		/// PerlinN, at which wrapping starts.
		/// </summary>
		internal class StitchBounds
		{
			internal int TileWidth;
			internal int TileHeight;
			internal int TileRight;
			internal int TileBottom;

			public StitchBounds() { }
		}
		#endregion

		/// <summary>
		/// Maps any seed into 1..rand_m − 1: 0 becomes 1, −5 becomes 6, and values above the range
		/// are capped at rand_m − 1.
		/// </summary>
		private static long NormalizeSeed(long val)
		{
			// work can't be negative.  Scale down.
			if (val <= 0)
				val = -(val % (rand_m - 1)) + 1;

			// check rollover
			if (val > rand_m - 1)
				val = rand_m - 1;

			return val;
		}

		/// <summary>
		/// One generator step: seed × 16807 modulo rand_m, computed through the q and r split
		/// rather than a direct product. A non-positive result is wrapped by adding rand_m, so the
		/// value returned lies in 1..rand_m − 1.
		/// </summary>
		private static long Random(long seed)
		{
			// Don't wanna go longer than 2'147'483'647
			long hi = rand_a * (seed % rand_q) - rand_r * (seed / rand_q);
			if (hi <= 0)
				hi += rand_m;

			return hi;
		}

		static int rand_m = 2147483647;
		static int rand_a = 16807; // 7^5 - multiplicator
		static int rand_q = 127773; // q = rand_m / rand_a
		static int rand_r = 2836; // r = rand_m % rand_a
		/// <summary>
		/// BSize is the lattice size, and BM masks cell indices into 0..255.
		/// </summary>
		static int BSize = 256;
		static int BM = 255;
		static int PerlinN = 0x1000; // 4096

		/// <summary>
		/// Shared by all instances, rebuilt by init and read by the inner noise2. Both tables hold
		/// 2·BSize + 2 entries so that the sum of two masked indices needs no wrap.
		/// </summary>
		static int[] permutation;
		static double[/* 4 */][/* BSize + BSize + 2 */][] gradient;


		// initialize
		static void init(long seed)
		{
			double s;
			int k;
			long j;
			int i;

			// Initializing 
			permutation = new int[BSize + BSize + 2];
			gradient = new double[4][][];

			// jagged array definition
			for (i = 0; i < gradient.Length; i++)
			{
				gradient[i] = new double[BSize + BSize + 2][];
				for (k = 0; k < gradient[i].Length; k++)
				{
					gradient[i][k] = new double[2];
				}
			}

			k = 0;
			seed = NormalizeSeed(seed);

			// For each of the four channels, fills 256 gradients with components (r % 512 − 256) /
			// 256, which lie in −1..1, then scales each gradient to unit length; permutation is
			// reset to the identity on every pass.
			for (i = 0; i < 4; i++)
			{
				k = 0;
				for (; k < BSize; k++)
				{
					permutation[k] = k;
					for (j = 0; j < 2; j++)
						gradient[i][k][j] = (double)(((seed = Random(seed)) % (BSize + BSize) - BSize)) / BSize;

					// NORMALIZE
					s = Math.Sqrt(gradient[i][k][0] * gradient[i][k][0] + gradient[i][k][1] * gradient[i][k][1]);
					gradient[i][k][0] /= s; gradient[i][k][1] /= s;
				}
			}

			// k is 256 after the loop above, so each entry from 255 down to 1 is swapped with a
			// random index in 0..255, shuffling the table; the seed keeps advancing from the
			// gradient draws.
			while ((--k) != 0)
			{
				i = permutation[k];
				permutation[k] = permutation[j = (seed = Random(seed)) % BSize];
				permutation[j] = i;
			}

			// Entries 0..257 are copied to 256..513, so lookups such as permutation[i + by0],
			// which reach index 510, read valid duplicates.
			for (k = 0; k < BSize + 2; k++)
			{
				permutation[BSize + k] = permutation[k];
				for (i = 0; i < 4; i++)
				{
					for (j = 0; j < 2; j++)
					{
						gradient[i][BSize + k][j] = gradient[i][k][j];
					}
				}
			}
		}

		/// <summary>
		/// Smoothing weight: 0 gives 0, 0.5 gives 0.5 and 1 gives 1, with zero slope at both ends
		/// so neighbouring cells join smoothly.
		/// </summary>
		private static double s_curve(double t)
		{
			// t^2 * (3 - 2t)
			return (( t ) * ( t ) * ( 3d - 2d * ( t ) ));
		}

		// linear interpolation
		private static double lerp(double t, double a, double b)
		{
			return (( a ) + ( t ) * ((b) - (a )));
		}

		/// <summary>
		/// Sums numOctaves layers of one channel's noise at vec scaled by the base frequencies.
		/// Each layer doubles the coordinates and halves the weight (1, 1/2, 1/4, …). Fractal noise
		/// sums signed values, and turbulence sums absolute values.
		/// </summary>
		private static double noise2(int channel, double[] vec, double baseFreqX, double baseFreqY,
			int numOctaves, bool fractalSum, bool doStitching, double tileX, double tileY,
			double tileWidth, double tileHeight)
		{
			// Without stitching this StitchBounds stays in use with TileWidth and TileHeight at 0
			// through every doubling, so the wrap adjustments in the inner overload subtract
			// nothing.
			StitchBounds stitchData = new StitchBounds();

			if (doStitching) 
			{
				// When stitching tiles, we need to ensure that the right and bottom
				// edge of a tile contains the *same* noise as the left and top edge
				// of the next tile. We make the *continuation* of the noise at a
				// tile's edge equal to the *edge* noise value of that tile.
				if (baseFreqX != 0.0) 
				{
					// Picks the nearer, by ratio, of the two frequencies that fit a whole number
					// of cycles across the tile. For width 100 and 0.053, the candidates are 0.05
					// and 0.06; 0.053 / 0.05 ≈ 1.06 beats 0.06 / 0.053 ≈ 1.13, so 0.05 is chosen.
					// If the lower candidate is 0, its ratio is infinite and the higher one is
					// taken.
					double loFreq = Math.Floor(tileWidth * baseFreqX) / tileWidth;
					double hiFreq = Math.Ceiling(tileWidth * baseFreqX) / tileWidth;
					if (baseFreqX / loFreq < hiFreq / baseFreqX)
						baseFreqX = loFreq;
					else
						baseFreqX = hiFreq;
				}

				if (baseFreqY != 0.0)
				{
					double loFreq = Math.Floor(tileHeight * baseFreqY) / tileHeight;
					double hiFreq = Math.Ceiling(tileHeight * baseFreqY) / tileHeight;
					if (baseFreqY / loFreq < hiFreq / baseFreqY)
						baseFreqY = loFreq;
					else
						baseFreqY = hiFreq;
				}

				// Set up initial stitch values.
				stitchData = new StitchBounds();
				// TileWidth is the rounded cycle count, and TileRight is the lattice cell at the
				// tile's right edge, including the PerlinN shift that the inner overload applies.
				stitchData.TileWidth = (int)(tileWidth * baseFreqX + 0.5);
				stitchData.TileRight = (int)(tileX * baseFreqX + PerlinN + stitchData.TileWidth);
				stitchData.TileHeight = (int)(tileHeight * baseFreqY + 0.5);
				stitchData.TileBottom = (int)(tileY * baseFreqY + PerlinN + stitchData.TileHeight);
			}

			double t1 = 0;
			double[] x1 = new double[2]; 

			x1[0] = vec[0] * baseFreqX;
			x1[1] = vec[1] * baseFreqY;
			double ratio = 1;

			for( int i = 0; i<numOctaves; i++) {
				if (fractalSum)
					t1 += noise2(channel, x1, stitchData) / ratio;
				else
					t1 += Math.Abs(noise2(channel, x1, stitchData)) / ratio;

				x1[0] *= 2;
				x1[1] *= 2;
				ratio *= 2;

				if( stitchData != null ) {
					// Update stitch values. Subsequent octaves use the same
					// stitching values as the first, but with doubled frequency.
					stitchData.TileWidth *= 2;
					// Doubling the coordinates also doubles the PerlinN shift, so one PerlinN is
					// subtracted to keep the edge on the shifted lattice: 2·(X·f + N + W) − N =
					// 2·X·f + N + 2·W.
					stitchData.TileRight = 2 * stitchData.TileRight - PerlinN;
					stitchData.TileHeight *= 2;
					stitchData.TileBottom = 2 * stitchData.TileBottom - PerlinN;
				}
			}

			return t1;
		}

		/// <summary>
		/// Finds the lattice cell around the point and hashes its four corners through permutation.
		/// Each corner's gradient is dotted with the offset from that corner to the point, and the
		/// four values are blended with s-curve weights.
		/// </summary>
		private static double noise2(int channel, double[] x, StitchBounds stitchData) 
		{
			// Get noise values
			double ox = x[0] + PerlinN;

			int bx0 = (int)ox;
			int bx1 = bx0 + 1;
			double rx0 = ox - (int)ox;
			double rx1 = rx0 - 1;

			double oy = x[1] + PerlinN;
			int by0 = (int)(oy);
			int by1 = by0 + 1;
			double ry0 = oy - (int)(oy);
			double ry1 = ry0 - 1;

			// If stitching, adjust lattice points accordingly.
			if (stitchData != null) 
			{
				// Cells at or past the tile edge are moved back one tile width, so the lattice
				// repeats with the tile.
				if (bx0 >= stitchData.TileRight)
					bx0 -= stitchData.TileWidth;

				if (bx1 >= stitchData.TileRight)
					bx1 -= stitchData.TileWidth;

				if (by0 >= stitchData.TileBottom)
					by0 -= stitchData.TileHeight;

				if (by1 >= stitchData.TileBottom)
					by1 -= stitchData.TileHeight;
			}

			// mask
			bx0 &= BM;
			bx1 &= BM;
			by0 &= BM;
			by1 &= BM;

			int i = permutation[ bx0 ];
			int j = permutation[ bx1 ];

			int b00 = permutation[ i + by0 ];
			int b10 = permutation[ j + by0 ];
			int b01 = permutation[ i + by1 ];
			int b11 = permutation[ j + by1 ];

			// Weights from the fractional offsets: t blends along x, and sy blends along y.
			double t = s_curve( rx0 );
			double sy = s_curve( ry0 );

			double[] q = gradient[channel][b00]; 
			double u = rx0 * q[0] + ry0 * q[1];
			q = gradient[channel][b10]; 
			double v = rx1 * q[0] + ry0 * q[1];
			double a = lerp(t, u, v);

			q = gradient[channel][b01]; 
			u = rx0 * q[0] + ry1 * q[1];
			q = gradient[channel][b11];
			v = rx1 * q[0] + ry1 * q[1];
			double b = lerp(t, u, v);

			return lerp(sy, a, b);
		}
	}
}
