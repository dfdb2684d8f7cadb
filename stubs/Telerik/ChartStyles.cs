// Stand-in for the Telerik chart's appearance types (no registry serves them): plain settable
// properties, of which RadChart's drawing reads the few it needs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Telerik.Charting;

namespace Telerik.Charting.Styles
{
    public enum FillType { Solid, Image }
    public enum ImageAlignModes { Center, TopRight }
    public enum ImageDrawMode { Normal, Stretch }
    public enum AlignedPositions { Bottom, BottomLeft, Left, Right, TopLeft, TopRight }
    public enum ChartValueFormat { LongNumber }
    public enum ChartAxisVisibility { True, False }
    public enum ChartAxisLayoutMode { Stretch, Inside, OuterOverlap }
    public enum UnitType { Pixel, Percentage }

    /// <summary>A length in pixels, or in percent of the whole; read from text such as "5px" or "10%".</summary>
    [TypeConverter(typeof(UnitConverter))]
    public struct Unit
    {
        public Unit(double value, UnitType type)
        {
            Value = value;
            Type = type;
        }

        public double Value { get; }
        public UnitType Type { get; }

        public float ToPixels(float whole)
        {
            return (float)(Type == UnitType.Percentage ? whole * Value / 100 : Value);
        }
    }

    public class UnitConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            text = text.Trim();
            bool percent = text.EndsWith("%");
            string number = percent ? text.TrimEnd('%') : text.EndsWith("px") ? text.Substring(0, text.Length - 2) : text;
            return new Unit(double.Parse(number, CultureInfo.InvariantCulture), percent ? UnitType.Percentage : UnitType.Pixel);
        }
    }

    public abstract class ChartSpacing
    {
        public Unit Left { get; set; }
        public Unit Right { get; set; }
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
    }

    public class ChartMargins : ChartSpacing { }
    public class ChartPaddings : ChartSpacing { }
    public class ChartMarginsTitle : ChartMargins { }
    public class ChartPaddingsTitle : ChartPaddings { }

    public class Dimensions
    {
        public bool AutoSize { get; set; } = true;
        public Unit Height { get; set; }
        public Unit Width { get; set; }
        public ChartMargins Margins { get; set; } = new ChartMargins();
        public ChartPaddings Paddings { get; set; } = new ChartPaddings();
    }

    /// <summary>A border, grid line, tick, marker or shadow.</summary>
    public class ChartLine
    {
        public bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.Gray;
        public float Width { get; set; } = 1;
    }

    public class FillSettings
    {
        public ImageAlignModes ImageAlign { get; set; }
        /// <summary>
        /// ImageAlign and ImageDrawMode are not read by the stub's drawing, which always stretches
        /// a bar's image over the whole bar; Telerik's chart applies them.
        /// </summary>
        public ImageDrawMode ImageDrawMode { get; set; }
        /// <summary>The image file, read from the working directory, that fills a bar.</summary>
        public string BackgroundImage { get; set; }
    }

    /// <summary>
    /// Only MainColor is drawn in this stub; SecondColor, FillType and GammaCorrection have no
    /// effect, while Telerik's chart uses them to choose and render the fill.
    /// </summary>
    public class FillStyle
    {
        public Color MainColor { get; set; } = Color.Gray;
        public Color SecondColor { get; set; }
        public FillType FillType { get; set; }
        public bool GammaCorrection { get; set; }
        public FillSettings FillSettings { get; } = new FillSettings();
    }

    public class Position
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public AlignedPositions AlignedPosition { get; set; }
    }

    public class TextProperties
    {
        public Font Font { get; set; }
        public Color Color { get; set; } = Color.Black;
    }

    /// <summary>The appearance of a chart element.</summary>
    public class Style
    {
        public ChartLine Border { get; } = new ChartLine();
        public Dimensions Dimensions { get; } = new Dimensions();
        public FillStyle FillStyle { get; } = new FillStyle();
        public Position Position { get; } = new Position();
        public TextProperties TextProperties { get; } = new TextProperties();
        /// <summary>
        /// Shadow is never drawn by this stub, whatever is set on it.
        /// </summary>
        public ChartLine Shadow { get; } = new ChartLine();
        public bool Visible { get; set; } = true;
    }

    public class StyleChart : Style
    {
        public int BarWidthPercent { get; set; } = 80;
    }

    public class StyleLabel : Style
    {
        /// <summary>How far above the bar's top its label sits; negative is inside the bar.</summary>
        public int Distance { get; set; }
    }

    public class StyleSeries : Style
    {
        public StyleLabel LabelAppearance { get; } = new StyleLabel();
        public double DiameterScale { get; set; } = 1;
        public double StartAngle { get; set; }
    }

    public class StyleTable : Style
    {
        public TableRenderType RenderType { get; set; }
    }

    public class StyleAxis
    {
        public Style TextAppearance { get; } = new Style();
        public Style LabelAppearance { get; } = new Style();
        public ChartValueFormat ValueFormat { get; set; }
        public ChartAxisVisibility Visible { get; set; }
        public ChartLine MajorGridLines { get; } = new ChartLine();
        public ChartLine MinorGridLines { get; } = new ChartLine();
        public ChartLine MinorTick { get; } = new ChartLine();
        public Color Color { get; set; } = Color.DimGray;
    }
}
