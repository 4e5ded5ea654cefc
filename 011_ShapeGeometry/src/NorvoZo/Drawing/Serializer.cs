/*
 * Writes a drawing's shapes and canvas settings as XML and reads them back into new, unattached
 * shapes. Per shape: type, bounds (twips), angle, flip, fill and outline colour (ARGB), outline
 * width, movable/sizable/auto-size, and the adjust values (from the handles once the shape has
 * built them, else the values it was loaded with). The adjust values come back as the shape's
 * loaded values, so its class takes them over its defaults when it is attached again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using App.Geometry;

namespace NorvoZo.Drawing
{
	internal static class Serializer
	{
		private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

		/// <summary>
		/// Saves every shape of a type in serializableTypes with the canvas settings.
		/// </summary>
		internal static void Save(TXDrawing drawing, Stream stream, SerializationFormat format, Type[] serializableTypes, bool canvasVisible, int borderOffset)
		{
			DrawingSettings settings = drawing.DrawingSettings;
			settings.CanvasVisible = canvasVisible;
			Shape[] shapes = drawing.Shapes.GetShapeArray().Where(s => serializableTypes.Contains(s.GetType())).ToArray();
			Save(drawing, stream, format, shapes, settings, borderOffset);
		}

		internal static void Save(TXDrawing drawing, Stream stream, SerializationFormat format, Shape[] shapes, DrawingSettings settings, int borderOffset)
		{
			if (format != SerializationFormat.Xml)
				throw new NotSupportedException(format.ToString());

			var xml = new XmlWriterSettings { Indent = false, CloseOutput = false };
			using (XmlWriter writer = XmlWriter.Create(stream, xml))
			{
				writer.WriteStartElement("Drawing");
				writer.WriteAttributeString("width", settings.Width.ToString(inv));
				writer.WriteAttributeString("height", settings.Height.ToString(inv));
				writer.WriteAttributeString("backColor", Converter.InternalToColor(settings.BackColor).ToArgb().ToString(inv));
				writer.WriteAttributeString("borderColor", Converter.InternalToColor(settings.BorderColor).ToArgb().ToString(inv));
				writer.WriteAttributeString("borderWidth", settings.BorderWidth.ToString(inv));
				writer.WriteAttributeString("canvasVisible", settings.CanvasVisible.ToString());
				writer.WriteAttributeString("borderOffset", borderOffset.ToString(inv));

				foreach (Shape shape in shapes)
				{
					BoundsRect bounds = shape.Geometry.LayoutBounds;
					writer.WriteStartElement("Shape");
					writer.WriteAttributeString("type", shape.Type.ToString());
					writer.WriteAttributeString("index", shape.Index.ToString(inv));
					writer.WriteAttributeString("x", bounds.X.ToString(inv));
					writer.WriteAttributeString("y", bounds.Y.ToString(inv));
					writer.WriteAttributeString("width", bounds.Width.ToString(inv));
					writer.WriteAttributeString("height", bounds.Height.ToString(inv));
					writer.WriteAttributeString("angle", shape.Angle.ToString(inv));
					writer.WriteAttributeString("flip", shape.Flip.ToString());
					writer.WriteAttributeString("fill", shape.FillData.RawColor.ToArgb().ToString(inv));
					writer.WriteAttributeString("outline", shape.OutlineData.RawColor.ToArgb().ToString(inv));
					writer.WriteAttributeString("outlineWidth", shape.OutlineData.RawWidth.ToString(inv));
					writer.WriteAttributeString("movable", shape.Movable.ToString());
					writer.WriteAttributeString("sizable", shape.Sizable.ToString());
					writer.WriteAttributeString("autoSize", shape.AutoSizeFlag.ToString());

					foreach (KeyValuePair<string, string> value in GetAdjustValues(shape))
					{
						writer.WriteStartElement("Adjust");
						writer.WriteAttributeString("name", value.Key);
						writer.WriteAttributeString("value", value.Value);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		private static Dictionary<string, string> GetAdjustValues(Shape shape)
		{
			var values = new Dictionary<string, string>();
			ContentHolder handles = shape.Geometry.Content;
			if (handles != null && handles.Count > 0)
			{
				for (int i = 0; i < handles.Count; i++)
					values[handles[i].AttributeName] = handles[i].Value.ToString("R", inv);
			}
			else if (shape.Geometry.Attributes != null)
			{
				foreach (KeyValuePair<string, string> pair in shape.Geometry.Attributes)
					values[pair.Key] = pair.Value;
			}

			// the stretch factors a class marks to be kept (SaveHF/SaveVF)
			ShapeObject drawn = shape.Paths.PrimaryShapeObject;
			if (drawn != null && drawn.SaveHF)
				values["hf"] = drawn.hf.ToString("R", inv);
			if (drawn != null && drawn.SaveVF)
				values["vf"] = drawn.vf.ToString("R", inv);
			return values;
		}

		/// <summary>
		/// Reads the shapes of a stream written by Save; with loadSettings the canvas settings are
		/// applied to the drawing too.
		/// </summary>
		internal static void Load(Stream stream, SerializationFormat format, out Shape[] shapes, TXDrawing drawing, bool loadSettings)
		{
			if (format != SerializationFormat.Xml)
				throw new NotSupportedException(format.ToString());

			var doc = new XmlDocument();
			doc.Load(stream);
			XmlElement root = doc.DocumentElement;

			if (loadSettings)
			{
				drawing.DrawingSettings = new DrawingSettings
				{
					Width = Number(root, "width"),
					Height = Number(root, "height"),
					BackColor = Converter.ColorToInternal(Color.FromArgb((int)Number(root, "backColor"))),
					BorderColor = Converter.ColorToInternal(Color.FromArgb((int)Number(root, "borderColor"))),
					BorderWidth = (int)Number(root, "borderWidth"),
					CanvasVisible = bool.Parse(root.GetAttribute("canvasVisible"))
				};
			}

			var result = new List<Shape>();
			foreach (XmlElement element in root.GetElementsByTagName("Shape"))
			{
				var shape = new Shape((ShapeType)Enum.Parse(typeof(ShapeType), element.GetAttribute("type")));
				shape.IndexValue = (int)Number(element, "index");
				shape.Geometry.LayoutBounds = new BoundsRect(Number(element, "x"), Number(element, "y"), Number(element, "width"), Number(element, "height"), false);
				shape.AngleValue = (int)Number(element, "angle");
				shape.FlipValue = (Flip)Enum.Parse(typeof(Flip), element.GetAttribute("flip"));
				shape.FillData.RawColor = Color.FromArgb((int)Number(element, "fill"));
				shape.OutlineData.RawColor = Color.FromArgb((int)Number(element, "outline"));
				shape.OutlineData.RawWidth = (int)Number(element, "outlineWidth");
				shape.Movable = bool.Parse(element.GetAttribute("movable"));
				shape.Sizable = bool.Parse(element.GetAttribute("sizable"));
				shape.AutoSizeFlag = bool.Parse(element.GetAttribute("autoSize"));

				XmlNodeList adjusts = element.GetElementsByTagName("Adjust");
				if (adjusts.Count > 0)
				{
					shape.Geometry.Attributes = new Dictionary<string, string>();
					foreach (XmlElement adjust in adjusts)
					{
						shape.Geometry.Attributes[adjust.GetAttribute("name")] = adjust.GetAttribute("value");
						if (adjust.GetAttribute("name").StartsWith("adj"))
							shape.Geometry.Content.LayoutCache.Add(Number(adjust, "value"));
					}
				}
				result.Add(shape);
			}
			shapes = result.ToArray();
		}

		private static double Number(XmlElement element, string name)
		{
			return double.Parse(element.GetAttribute(name), NumberStyles.Float, inv);
		}
	}
}
