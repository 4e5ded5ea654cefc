using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Numerics;

namespace SvgFilters
{
  internal class LightingFilter : NorvoZo.FilterPrimitive
  {
    /// <summary>
    /// The shader type
    /// </summary>
    private enum ShaderType
    {
      Diffuse,
      Specular
    };

    /// <summary>
    /// The surface scale
    /// </summary>
    private float surfaceScale;

    /// <summary>
    /// The specular constant
    /// </summary>
    private float specularConstant;

    /// <summary>
    /// The diffuse constant
    /// </summary>
    private float diffuseConstant = 1;

    /// <summary>
    /// The specular exponent
    /// </summary>
    private float specularExponent;

    /// <summary>
    /// The shader type
    /// </summary>
    private ShaderType shaderType;

    /// <summary>
    /// The lighting color
    /// </summary>
    private System.Drawing.Color lightingColor = Color.White;

    /// <summary>
    /// The kernel unit length
    /// </summary>
    private float[] kernelUnitLength = new float[2];

    /// <summary>
    /// The light source
    /// </summary>
    private feLightSourceElement lightSource = new DistantLight();

    /// <summary>
    /// The kernel grid
    /// </summary>
    private SobelKernel[][] kernels = new SobelKernel[3][];

    /// <summary>
    /// The sobel edge kernels
    /// </summary>
    private float[][]
        topLeftX = new float[][] { new float[] { 0, 0, 0 }, new float[] { 0, -2, 2 }, new float[] { 0, -1, 1 } },
        topLeftY = new float[][] { new float[] { 0, 0, 0 }, new float[] { 0, -2, -1 }, new float[] { 0, 2, 1 } },
        topX = new float[][] { new float[] { 0, 0, 0 }, new float[] { -2, 0, 2 }, new float[] { -1, 0, 1 } },
        topY = new float[][] { new float[] { 0, 0, 0 }, new float[] { -1, -2, -1 }, new float[] { 1, 2, 1 } },
        topRightX = new float[][] { new float[] { 0, 0, 0 }, new float[] { -2, 2, 0 }, new float[] { -1, 1, 0 } },
        topRightY = new float[][] { new float[] { 0, 0, 0 }, new float[] { -1, -2, 0 }, new float[] { 1, 2, 0 } },
        leftX = new float[][] { new float[] { 0, -1, 1 }, new float[] { 0, -2, 2 }, new float[] { 0, -1, 1 } },
        leftY = new float[][] { new float[] { 0, -2, -1 }, new float[] { 0, 0, 0 }, new float[] { 0, 2, 1 } },
        interiorX = new float[][] { new float[] { -1, 0, 1 }, new float[] { -2, 0, 2 }, new float[] { -1, 0, 1 } },
        interiorY = new float[][] { new float[] { -1, -2, -1 }, new float[] { 0, 0, 0 }, new float[] { 1, 2, 1 } },
        rightX = new float[][] { new float[] { -1, 1, 0 }, new float[] { -2, 2, 0 }, new float[] { -1, 1, 0 } },
        rightY = new float[][] { new float[] { -1, -2, 0 }, new float[] { 0, 0, 0 }, new float[] { 1, 2, 0 } },
        bottomLeftX = new float[][] { new float[] { 0, -1, 1 }, new float[] { 0, -2, 2 }, new float[] { 0, 0, 0 } },
        bottomLeftY = new float[][] { new float[] { 0, -2, -1 }, new float[] { 0, 2, 1 }, new float[] { 0, 0, 0 } },
        bottomX = new float[][] { new float[] { -1, 0, 1 }, new float[] { -2, 0, 2 }, new float[] { 0, 0, 0 } },
        bottomY = new float[][] { new float[] { -1, -2, -1 }, new float[] { 1, 2, 1 }, new float[] { 0, 0, 0 } },
        bottomRightX = new float[][] { new float[] { -1, 1, 0 }, new float[] { -2, 2, 0 }, new float[] { 0, 0, 0 } },
        bottomRightY = new float[][] { new float[] { -1, -2, 0 }, new float[] { 1, 2, 0 }, new float[] { 0, 0, 0 } };

    /// <summary>
    /// The Z
    /// </summary>
    private float[] zAxis = new float[] { 0, 0, 1 };

    /// <summary>
    /// Initializes a new instance of the LightingFilter class
    /// </summary>
    internal LightingFilter(
      System.Xml.XmlElement element, string name)
      : base(element)
    {
      InitializeKernels();

      // lighting features
      this.m_strName = name;

      // Any filter name other than feSpecularLighting is treated as diffuse.
      this.shaderType = ShaderType.Diffuse;

      // check which operation we should do
      if (this.m_strName == "feSpecularLighting")
        this.shaderType = ShaderType.Specular;

      string
        surfaceScaleText = element.GetAttribute("surfaceScale"),
        specularConstantText = element.GetAttribute("specularConstant"),
        specularExponentText = element.GetAttribute("specularExponent"),
        kernelUnitLengthText = element.GetAttribute("kernelUnitLength"),
        lightingColorText = element.GetAttribute("lighting-color"),
        diffuseConstantText = element.GetAttribute("diffuseConstant");

      // Missing attributes fall back to 1 for the scale, constant and exponent, and to white for
      // the light colour.
      surfaceScale = (!string.IsNullOrEmpty(surfaceScaleText)) ? FilterUtilities.ParseFloat(surfaceScaleText) : 1;
      specularConstant = (!string.IsNullOrEmpty(specularConstantText)) ? FilterUtilities.ParseFloat(specularConstantText) : 1;
      specularExponent = (!string.IsNullOrEmpty(specularExponentText)) ? FilterUtilities.ParseFloat(specularExponentText) : 1;
      diffuseConstant = (!string.IsNullOrEmpty(diffuseConstantText)) ? FilterUtilities.ParseFloat(diffuseConstantText) : 1;
      lightingColor = (!string.IsNullOrEmpty(lightingColorText)) ? FilterUtilities.ParseColor(lightingColorText).Value : Color.White;

      #region element handling
      if (!string.IsNullOrEmpty(kernelUnitLengthText))
      {
        float[] rfl =
          FilterUtilities.ConvertSVGToFloats(0, kernelUnitLengthText);
        kernelUnitLength[0] = rfl[0];
        // A single number applies to both axes. Two numbers give separate x and y step lengths.
        if (rfl.Length == 1)
          kernelUnitLength[1] = rfl[0];
        else
          kernelUnitLength[1] = rfl[1];
      }
      else
        kernelUnitLength = new float[] { 1, 1 };

      #endregion

      // If several light children are present, the last one recognised replaces the earlier ones.
      // Other child elements are ignored.
      foreach (System.Xml.XmlElement child in element.ChildNodes.OfType<System.Xml.XmlElement>())
      {
        switch (child.Name)
        {
          case "feDistantLight":
            lightSource = new DistantLight(child, lightingColor);
            break;

          case "fePointLight":
            lightSource = new PointLight(child, lightingColor);
            break;

          case "feSpotLight":
            lightSource = new SpotLight(child, lightingColor);
            break;
        }
      }
    }

    /// <summary>
    /// Factors per position: corners 2/3 on both axes; top and bottom edges 1/3 for x and 1/2 for
    /// y; left and right edges 1/2 for x and 1/3 for y; interior 1/4. These offset the smaller tap
    /// sums of the edge kernels.
    /// </summary>
    private void InitializeKernels()
    {
      float
        half = 1 / 2.0f,
        third = 1 / 3.0f,
        quarter = 1 / 4.0f,
        twoThirds = 2 / 3.0f;

      // Indexed as kernels[row][column]: row 0 is the top edge, row 2 the bottom; column 0 is the
      // left edge, column 2 the right.
      this.kernels[0] = new SobelKernel[]
      {
        new SobelKernel(topLeftX, topLeftY, twoThirds, twoThirds), new SobelKernel(topX, topY, third, half),
        new SobelKernel(topRightX, topRightY, twoThirds, twoThirds)
      };
      this.kernels[1] = new SobelKernel[]
      {
        new SobelKernel(leftX, leftY, half, third), new SobelKernel(interiorX, interiorY, quarter, quarter),
        new SobelKernel(rightX, rightY, half, third)
      };
      this.kernels[2] = new SobelKernel[]
      {new SobelKernel(bottomLeftX, bottomLeftY, twoThirds, twoThirds), new SobelKernel(bottomX, bottomY, third, half), new SobelKernel(bottomRightX, bottomRightY, twoThirds, twoThirds)};
    }

    /// <summary>
    /// Applies the filter to the source image
    /// </summary>
    internal System.Drawing.Bitmap ApplyFilter(System.Drawing.Bitmap bitmap, System.Drawing.RectangleF bounds, System.Drawing.PointF translate, float scale)
    {
      // The clip bounds are tested per pixel, so pixels outside them stay zero (fully transparent)
      // in the result.
      RectangleF rf = ToClipBounds(bounds, scale);

      // Only the diffuse path uses this value, passing it on to ClampToByte; the specular path
      // takes it as a parameter but never reads it.
      float fScaling = 2.1f;

      if (this.shaderType == ShaderType.Diffuse)
        return ApplyDiffuse(bitmap, rf, translate, fScaling);
      else
        return ApplySpecular(bitmap, rf, translate, fScaling);
    }

    /// <summary>
    /// Applies the specular lighting to the source image
    /// </summary>
    private System.Drawing.Bitmap ApplySpecular(
      System.Drawing.Bitmap bitmap, System.Drawing.RectangleF bounds, System.Drawing.PointF translate, float scale)
    {
      System.Drawing.Size size = bitmap.Size;

      // ARGB bitmap byte array
      byte[] source = FilterUtilities.UnmanagedBitmapToByteArray(bitmap);
      byte[] target = new byte[source.Length];

      int height = bitmap.Height;
      int horizontalBytes = (int)(target.Length / height);

      System.Drawing.Rectangle rectBounds =
        new Rectangle(0, 0, bitmap.Width, bitmap.Height);

      // go through the byte array directly and add the values
      for (int j = 0; j < target.Length; j += 4)
      {
        // Decodes the byte offset into a row (i) and column (i2). With 100 pixels per row (400
        // bytes), j = 1208 gives i = 3 and 1208 % 1200 / 4 = 2. Row 0 skips the modulo because i *
        // horizontalBytes would be zero.
        int 
          i = j / horizontalBytes,
          i2 = (int)((i > 0) ? (double)(j % (i * horizontalBytes)) / 4 : j / 4);

        if (bounds.Contains(i2, i))
        {
          // get the alpha channel value
          byte alpha = (byte)source[j + 3];

          // An edge pixel gets a kernel whose zeroed side never reads past the image, together
          // with the matching normalisation factor.
          SobelKernel kernel = GetKernel(i2, i, rectBounds);

          float[] normal = GetSurfaceNormal(source, horizontalBytes, i2, i, kernel);

          // update the shared variables here because
          // it may change for each pixel when using
          // spot lights
          if (!(lightSource is DistantLight))
            lightSource.UpdateL(i2, i, surfaceScale * alpha / 255f, translate);

          // get the normalized half vector
          float[] halfVector = GetHalfVector(lightSource);

          // N·H raised to specularExponent, then scaled by specularConstant. Blinn-Phong uses the
          // half vector, not a reflected ray.
          float factor = (float)
            System.Math.Pow(FilterUtilities.DotProduct(normal, halfVector), specularExponent) * specularConstant;

          float blue = (float)System.Math.Max(0, System.Math.Min(1, lightSource.Lb * factor));
          float green = (float)System.Math.Max(0, System.Math.Min(1, lightSource.Lg * factor));
          float red = (float)System.Math.Max(0, System.Math.Min(1, lightSource.Lr * factor));

          // The result alpha is the strongest clamped channel. The colours are then divided by it,
          // giving colour values relative to that alpha. For example, red 0.5 and green and blue
          // 0.25 give alpha 127, red 255 and green and blue 127.
          float max_ = (float)System.Math.Max(blue, System.Math.Max(green, red));

          target[j] = (byte)((blue) * 255 / max_);
          target[j + 1] = (byte)((green) * 255 / max_);
          target[j + 2] = (byte)((red) * 255 / max_);

          target[j + 3] = (byte)((max_) * 255);
        }
      }

      return FilterUtilities.ByteArrayToBitmap(target, size.Width, size.Height);
    }

    /// <summary>
    /// Half vector between the light vector L and the eye, which is fixed at (0,0,1). Adding 1 to z
    /// and normalising gives that bisector. With L = (0,0,1), H is (0,0,1).
    /// </summary>
    private float[] GetHalfVector(feLightSourceElement light)
    {
      // get the light source normalized vector
      float[] rf = (float[])(light.L).Clone();

      rf[2]++;
      float length = Magnitude(rf);
      return new float[] { rf[0] / length, rf[1] / length, rf[2] / length };
    }

    /// <summary>
    /// Applies the diffuse lighting to the source image
    /// </summary>
    private System.Drawing.Bitmap ApplyDiffuse(
      System.Drawing.Bitmap bitmap, System.Drawing.RectangleF bounds, System.Drawing.PointF translate, float scale)
    {
      Size size = bitmap.Size;

      // ARGB bitmap byte array
      byte[] source = FilterUtilities.UnmanagedBitmapToByteArray(bitmap);
      byte[] target = new byte[source.Length];

      int height = bitmap.Height;
      int horizontalBytes = (int)(target.Length / height);

      System.Drawing.Rectangle rectBounds =
        new Rectangle(0, 0, bitmap.Width, bitmap.Height);

      // go through the byte array directly and add the values
      for (int j = 0; j < target.Length; j += 4)
      {
        // Same row and column decoding as in ApplySpecular.
        int i = j / horizontalBytes;
        int i2 = (int)((i > 0) ? (double)(j % (i * horizontalBytes)) / 4 : j / 4);

        if (bounds.Contains(i2, i))
        {
          // get the alpha channel value
          byte alpha = (byte)source[j + 3];
          SobelKernel kernel = GetKernel(i2, i, rectBounds);

          float[] normal = GetSurfaceNormal(source, horizontalBytes, i2, i, kernel);

          // update the shared variables here because
          // it may change for each pixel when using
          // spot lights
          if (!(lightSource is DistantLight))
            lightSource.UpdateL(i2, i, surfaceScale * alpha / 255f, translate);

          // Lambert term N·L times diffuseConstant. It can be negative when the surface faces
          // away, and the clamps below turn that into 0.
          float factor =
            FilterUtilities.DotProduct(normal, lightSource.L) * diffuseConstant;

          float blue = lightSource.Lb * factor;
          float green = lightSource.Lg * factor;
          float red = lightSource.Lr * factor;

          // Each channel is scaled to 0..255 and clamped before conversion to a byte.
          float max_ = (float)System.Math.Max(0, System.Math.Min(255, blue * 255));
          float max_2 = (float)System.Math.Max(0, System.Math.Min(255, green * 255));
          float max_3 = (float)System.Math.Max(0, System.Math.Min(255, red * 255));

          target[j] = FilterUtilities.ToByteClamp(blue != 0 ? max_ : 0, scale);
          target[j + 1] = FilterUtilities.ToByteClamp(green != 0 ? max_2 : 0, scale);
          target[j + 2] = FilterUtilities.ToByteClamp(red != 0 ? max_3 : 0, scale);

          // Diffuse output is always opaque inside the bounds, unlike the specular output, whose
          // alpha follows the brightest channel.
          target[j + 3] = 255;
        }
      }

      return FilterUtilities.ByteArrayToBitmap(target, size.Width, size.Height);
    }

    /// <summary>
    /// Applies the 3D effect to pixel
    /// </summary>
    private float[] GetSurfaceNormal(
      byte[] pixels, int stride, int x, int y, SobelKernel kernel)
    {
      // Sums the two kernels over alpha samples spaced kernelUnitLength pixels apart. k indexes
      // the kernel row and l the kernel column, and each runs 0..2 as the offsets step -dist, 0,
      // +dist.
      float lsum = 0f, lsum2 = 0;
      int i;
      int width = stride / 4;
      int rows = stride > 0 ? pixels.Length / stride : 0;
      // The step is at least 1 pixel and at most the image size, so a zero or huge
      // kernelUnitLength still samples inside the image.
      int distWidth = Math.Min(Math.Max(1, (int)kernelUnitLength[0]), Math.Max(1, width));
      int distHeight = Math.Min(Math.Max(1, (int)kernelUnitLength[1]), Math.Max(1, rows));

      int n = -distHeight;

      int l = 0, k = 0;

      while (n <= distHeight)
      {
        i = -distWidth;

        while (i <= distWidth)
        {
          // Samples past an edge are clamped to the nearest border pixel. The edge kernels already
          // zero those taps, so clamping only guards the index.
          float imgShe = pixels[FilterUtilities.GetIndex(stride,
            ClampCoordinate(x + i, width - 1), ClampCoordinate(y + n, rows - 1)) + 3] / 255.0f;

          float Opk = kernel.Horizontal[k][l], Rpk = kernel.Vertical[k][l];

          lsum += Opk * imgShe;
          lsum2 += Rpk * imgShe;

          i += distWidth;
          l++;
        }

        l = 0;
        n += distHeight;
        k++;
      }

      // rescale Z
      float[]
        lsumLambert = {
          (float)(-surfaceScale * (float)(kernel.HorizontalFactor * (1f / distWidth)) * lsum), 
        (float)(-surfaceScale * (float)(kernel.VerticalFactor * (1f / distHeight)) * lsum2),
        1
      };

      float m2 = Magnitude(lsumLambert);

      return new float[] { lsumLambert[0] / m2, lsumLambert[1] / m2, lsumLambert[2] / m2 };
    }

    private static int ClampCoordinate(int value, int max)
    {
      // Clamps to 0..max. A negative max, as in an empty image, collapses to 0.
      return Math.Max(0, Math.Min(value, Math.Max(0, max)));
    }

    internal static float Magnitude(params float[] values)
    {
      double sum = 0;

      for (int i = 0; i < values.Length; i++)
        sum += Math.Pow(values[i], 2);

      return (float)Math.Sqrt(sum);
    }


    /// <summary>
    /// Column and row each map to 0 (first), 2 (last) or 1 (interior). For example, x = 0 and y = 5
    /// in a 10x10 image selects kernels[1][0], the left-edge kernel.
    /// </summary>
    private SobelKernel GetKernel(int x, int y, Rectangle r)
    {
      int n = x == r.Left ? 0 : x == r.Right - 1 ? 2 : 1;
      int m = y == r.Top ? 0 : y == r.Bottom - 1 ? 2 : 1;

      return kernels[m][n];
    }

    #region light source members

    /// <summary>
    /// Specifies the position of the light 
    /// in x-, y- and z-direction
    /// </summary>
    internal abstract class feLightSourceElement
    {
      /// <summary>
      /// Specifies the position of the light in x-direction
      /// </summary>
      protected float m_fLx;

      internal float Lx
      {
        get { return m_fLx; }
      }

      /// <summary>
      /// Specifies the position of the light in y-direction
      /// </summary>
      protected float m_fLy;

      internal float Ly
      {
        get { return m_fLy; }
      }

      /// <summary>
      /// Specifies the position of the light in z-direction
      /// </summary>
      protected float m_fLz;

      internal float Lz
      {
        get { return m_fLz; }
      }

      /// <summary>
      /// The light reflection color in red
      /// </summary>
      protected float m_fLr = 1;

      internal float Lr
      {
        get { return m_fLr; }
      }

      /// <summary>
      /// The light reflection color in green
      /// </summary>
      protected float m_fLg = 1;

      internal float Lg
      {
        get { return m_fLg; }
      }

      /// <summary>
      /// The light reflection color in blue
      /// </summary>
      protected float m_fLb = 1;

      internal float Lb
      {
        get { return m_fLb; }
      }

      /// <summary>
      /// Light vector
      /// </summary>
      protected float[] m_rfL = new float[3];

      internal float[] L
      {
        get { return m_rfL; }
      }

      /// <summary>
      /// Updates the Light vector
      /// </summary>
      internal virtual void UpdateL(float x, float y, float z, System.Drawing.PointF translate)
      {
      }
    }

    /// <summary>
    /// Distant light class
    /// </summary>
    internal class DistantLight : feLightSourceElement
    {
      /// <summary>
      /// The direction angle for the light 
      /// source on the XY-plane, in degree
      /// </summary>
      private float m_dAzimuth;

      /// <summary>
      /// The direction angle for the light 
      /// source on the YZ-plane, in degree
      /// </summary>
      private float m_dElevation;

      internal DistantLight()
      {
      }

      /// <summary>
      /// Initializes a new instance of the feDistantLight class
      /// </summary>
      internal DistantLight(
        System.Xml.XmlElement e, System.Drawing.Color lightingColor)
      {
        string
          azimuthText = e.GetAttribute("azimuth"),
          elevationText = e.GetAttribute("elevation");

        this.m_dAzimuth = (!string.IsNullOrEmpty(azimuthText)) ? FilterUtilities.ParseFloat(azimuthText) : 0;
        this.m_dElevation = (!string.IsNullOrEmpty(elevationText)) ? FilterUtilities.ParseFloat(elevationText) : 0;

        // Azimuth and elevation are given in degrees. For example, 0 and 0 give (1,0,0), pointing
        // along +x, and elevation 90 gives (0,0,1), straight down onto the surface.
        double
          dWrkAzimuth = this.m_dAzimuth * Math.PI / 180,
          dWrkElevation = this.m_dElevation * Math.PI / 180;

        // calculate the position of the light source
        this.m_fLx = (float)(Math.Cos(dWrkAzimuth) * Math.Cos(dWrkElevation));
        this.m_fLy = (float)(Math.Sin(dWrkAzimuth) * Math.Cos(dWrkElevation));
        this.m_fLz = (float)Math.Sin(dWrkElevation);

        // The spherical coordinates already give a unit vector; dividing by m only absorbs
        // rounding.
        float m = LightingFilter.Magnitude(this.m_fLx, this.m_fLy, this.m_fLz);

        // the light vector
        this.m_rfL[0] = this.m_fLx / m;
        this.m_rfL[1] = this.m_fLy / m;
        this.m_rfL[2] = this.m_fLz / m;

        // parse light color
        this.m_fLr = lightingColor.R / 255.0f;
        this.m_fLg = lightingColor.G / 255.0f;
        this.m_fLb = lightingColor.B / 255.0f;
      }
    }

    /// <summary>
    /// Point light class
    /// </summary>
    internal class PointLight : feLightSourceElement
    {
      /// <summary>
      /// The position of the light source
      /// </summary>
      private float m_fWrkLx;
      private float m_fWrkLy;
      private float m_fWrkLz;

      internal PointLight()
      {
      }

      /// <summary>
      /// Initializes a new instance of the fePointLight class
      /// </summary>
      internal PointLight(
        System.Xml.XmlElement e, System.Drawing.Color lightingColor)
      {
        string
          xText = e.GetAttribute("x"),
          yText = e.GetAttribute("y"),
          zText = e.GetAttribute("z");

        this.m_fWrkLx = (!string.IsNullOrEmpty(xText)) ? FilterUtilities.ParseFloat(xText) : 0;
        this.m_fWrkLy = (!string.IsNullOrEmpty(yText)) ? FilterUtilities.ParseFloat(yText) : 0;
        this.m_fWrkLz = (!string.IsNullOrEmpty(zText)) ? FilterUtilities.ParseFloat(zText) : 0;

        // parse light color
        this.m_fLr = lightingColor.R / 255.0f;
        this.m_fLg = lightingColor.G / 255.0f;
        this.m_fLb = lightingColor.B / 255.0f;
      }

      /// <summary>
      /// Updates the light vector
      /// </summary>
      internal override void UpdateL(float x, float y, float z, System.Drawing.PointF translate)
      {
        // calculate the vector from the light to the target element
        this.m_fLx = this.m_fWrkLx - (x - translate.X);
        this.m_fLy = this.m_fWrkLy - (y - translate.Y);
        this.m_fLz = this.m_fWrkLz - z;

        float m = LightingFilter.Magnitude(this.m_fLx, this.m_fLy, this.m_fLz);

        this.m_rfL[0] = this.m_fLx / m;
        this.m_rfL[1] = this.m_fLy / m;
        this.m_rfL[2] = this.m_fLz / m;
      }
    }

    /// <summary>
    /// SPot light class
    /// </summary>
    internal class SpotLight : feLightSourceElement
    {
      /// <summary>
      /// Light source position in space
      /// </summary>
      private float m_fX;
      private float m_fY;
      private float m_fZ;

      /// <summary>
      /// The direction in which the light source is pointing
      /// </summary>
      private float m_fPointsAtX;
      private float m_fPointsAtY;
      private float m_fPointsAtZ;

      /// <summary>
      /// The specular exponent
      /// </summary>
      private float m_fSExponent = 1;

      /// <summary>
      /// The limiting cone angle
      /// </summary>
      private float? m_fCutOff = 1;

      /// <summary>
      /// The light vektor
      /// </summary>
      private float
        m_fLvX,
        m_fLvY,
        m_fLvZ;

      /// <summary>
      /// The normalized light vector
      /// </summary>
      private float[] m_rfLv = new float[3];

      /// <summary>
      /// Lighting color
      /// </summary>
      private System.Drawing.Color m_nWrkLightingColor;

      internal SpotLight()
      {
      }

      /// <summary>
      /// Initializes a new instance of the feSpotLight class
      /// </summary>
      internal SpotLight(
        System.Xml.XmlElement e, System.Drawing.Color lightingColor)
      {
        this.m_nWrkLightingColor = lightingColor;

        string
          xText = e.GetAttribute("x"),
          yText = e.GetAttribute("y"),
          zText = e.GetAttribute("z"),
          pointsAtXText = e.GetAttribute("pointsAtX"),
          pointsAtYText = e.GetAttribute("pointsAtY"),
          pointsAtZText = e.GetAttribute("pointsAtZ"),
          specularExponentText = e.GetAttribute("specularExponent"),
          limitingConeAngleText = e.GetAttribute("limitingConeAngle");

        this.m_fX = (!string.IsNullOrEmpty(xText)) ? FilterUtilities.ParseFloat(xText) : 0;
        this.m_fY = (!string.IsNullOrEmpty(yText)) ? FilterUtilities.ParseFloat(yText) : 0;
        this.m_fZ = (!string.IsNullOrEmpty(zText)) ? FilterUtilities.ParseFloat(zText) : 0;
        this.m_fPointsAtX = (!string.IsNullOrEmpty(pointsAtXText)) ? FilterUtilities.ParseFloat(pointsAtXText) : 0;
        this.m_fPointsAtY = (!string.IsNullOrEmpty(pointsAtYText)) ? FilterUtilities.ParseFloat(pointsAtYText) : 0;
        this.m_fPointsAtZ = (!string.IsNullOrEmpty(pointsAtZText)) ? FilterUtilities.ParseFloat(pointsAtZText) : 0;
        this.m_fSExponent = (!string.IsNullOrEmpty(specularExponentText)) ? FilterUtilities.ParseFloat(specularExponentText) : 1;

        // Specifies a limiting cone which restricts the region 
        // where the light is projected
        this.m_fCutOff =
          (!string.IsNullOrEmpty(limitingConeAngleText)) ?
            new float?(FilterUtilities.ParseFloat(limitingConeAngleText)) : null;

        // create the light vector
        this.m_fLvX = this.m_fPointsAtX - this.m_fX;
        this.m_fLvY = this.m_fPointsAtY - this.m_fY;
        this.m_fLvZ = this.m_fPointsAtZ - this.m_fZ;

        float m = LightingFilter.Magnitude(
          this.m_fLvX, this.m_fLvY, this.m_fLvZ);

        this.m_rfLv[0] = this.m_fLvX / m;
        this.m_rfLv[1] = this.m_fLvY / m;
        this.m_rfLv[2] = this.m_fLvZ / m;

      }

      /// <summary>
      /// Updates the Light vector
      /// </summary>
      internal override void UpdateL(float x, float y, float z, System.Drawing.PointF translate)
      {
        // Same surface-to-light vector as for a point light.
        this.m_fLx = this.m_fX - (x - translate.X);
        this.m_fLy = this.m_fY - (y - translate.Y);
        this.m_fLz = this.m_fZ - z;

        float m = LightingFilter.Magnitude(this.m_fLx, this.m_fLy, this.m_fLz);

        this.m_rfL[0] = this.m_fLx / m;
        this.m_rfL[1] = this.m_fLy / m;
        this.m_rfL[2] = this.m_fLz / m;

        // m_rfLv points from the light toward pointsAt, so a positive L·S means the point lies
        // behind the spot's direction and receives no light.
        float mult = FilterUtilities.DotProduct(this.m_rfL, this.m_rfLv);

        if (mult > 0)
        {
          this.m_fLr =
            this.m_fLg =
            this.m_fLb = 0;

          return;
        }

        // The cosine of the angle between the spot axis and the ray from the light to the point.
        float dotProdNorm = -FilterUtilities.DotProduct(this.m_rfL, this.m_rfLv);

        if (this.m_fCutOff.HasValue)
        {
          // limitingConeAngle is in degrees. Points whose angle exceeds it are unlit; without the
          // attribute there is no cone limit.
          if (dotProdNorm <
               Math.Cos(this.m_fCutOff.Value * Math.PI / 180))
          {
            this.m_fLr =
              this.m_fLg =
              this.m_fLb = 0;

            return;
          }
        }

        // Falloff toward the cone edge: the cosine raised to the spot's own specularExponent,
        // which is separate from the filter's exponent.
        float f =
          (float)Math.Pow(dotProdNorm, this.m_fSExponent);

        this.m_fLr = this.m_nWrkLightingColor.R / 255f * f;
        this.m_fLg = this.m_nWrkLightingColor.G / 255f * f;
        this.m_fLb = this.m_nWrkLightingColor.B / 255f * f;
      }
    }
    #endregion

    /// <summary>
    /// Copies a bitmap into a 32bpp ARGB byte array and back out. On little-endian systems each
    /// pixel is stored as B, G, R, A, the same order the lighting loops write.
    /// </summary>
    internal class BitmapBuffer
    {
      /// <summary>
      /// array of source bitmap
      /// </summary>
      private byte[] bytes;
      private int length;

      /// <summary>
      /// The lit bitmap
      /// </summary>
      private System.Drawing.Bitmap result;

      /// <summary>
      /// ctor
      /// </summary>
      internal BitmapBuffer(System.Drawing.Bitmap bmp)
      {
        BitmapData srcData = bmp.LockBits(
          new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly,
          PixelFormat.Format32bppArgb);

        // The length uses the stride, so any row padding is copied along with the pixels.
        this.length = srcData.Stride * bmp.Height;

        bytes = new byte[this.length];
        System.Runtime.InteropServices.Marshal.Copy(srcData.Scan0, bytes, 0, this.length);
        bmp.UnlockBits(srcData);

        // The result has the source's size but none of its pixels until GetBitmap copies the
        // buffer in.
        this.result = new Bitmap(bmp.Width, bmp.Height);
      }

      /// <summary>
      /// Gets the processed Bitmap
      /// </summary>
      internal Bitmap GetBitmap()
      {
        // Copy the RGB temp values into the GDI+ bitmap

        BitmapData resultData = this.result.LockBits(new Rectangle(0, 0,
          this.result.Width, this.result.Height), ImageLockMode.WriteOnly,
          PixelFormat.Format32bppArgb);
        System.Runtime.InteropServices.Marshal.Copy(bytes, 0,
          resultData.Scan0, this.length);
        this.result.UnlockBits(resultData);

        return this.result;
      }

    }

    internal class ShadingData
    {
      private Vector3 firstVector = new Vector3();
      private Vector3 secondVector = new Vector3();
      private Vector3 thirdVector = new Vector3();
      private Vector3 fourthVector = new Vector3();

      private float firstValue = 0;
      private float secondValue = 0;
      private float thirdValue = 0;

      private int count = 0;

      internal Vector3 FirstVector
      {
        get { return firstVector; }
        set { firstVector = value; }
      }

      internal Vector3 SecondVector
      {
        get { return secondVector; }
        set { secondVector = value; }
      }

      internal Vector3 ThirdVector
      {
        get { return thirdVector; }
        set { thirdVector = value; }
      }

      internal Vector3 FourthVector
      {
        get { return fourthVector; }
        set { fourthVector = value; }
      }

      internal float FirstValue
      {
        get { return firstValue; }
        set { firstValue = value; }
      }

      internal float SecondValue
      {
        get { return secondValue; }
        set { secondValue = value; }
      }

      internal float ThirdValue
      {
        get { return thirdValue; }
        set { thirdValue = value; }
      }

      internal int Count
      {
        get { return count; }
        set { count = value; }
      }
    }


    /// <summary>
    /// A pair of 3x3 Sobel kernels, for the x and y gradients, plus the factors that normalise
    /// their sums for one pixel position.
    /// </summary>
    internal class SobelKernel
    {
      private float[][] horizontal;
      private float[][] vertical;
      private float horizontalFactor;
      private float verticalFactor;

      internal SobelKernel(
          float[][] ch, float[][] cv, float th, float tv)
      {
        horizontal = ch;
        vertical = cv;
        this.horizontalFactor = th;
        this.verticalFactor = tv;
      }

      internal float[][] Horizontal
      {
        get { return horizontal; }
      }

      internal float[][] Vertical
      {
        get { return vertical; }
      }

      internal float HorizontalFactor
      {
        get { return horizontalFactor; }
      }

      internal float VerticalFactor
      {
        get { return verticalFactor; }
      }
    }
  }
}
