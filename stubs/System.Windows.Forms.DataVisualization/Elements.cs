// Stands in for the chart control that Mono's System.Windows.Forms.DataVisualization lacks (there
// its members are empty or throw), written from the program's calls: only the types and members
// src/GrafTens.cs, src/FormGrafTens.cs and the tests use. Chart.cs draws what is kept here.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Every type is drawn as straight lines between the points.</summary>
    public enum SeriesChartType { Line }

    /// <summary>Primary: the Y axis on the left (AxisY); Secondary: the one on the right (AxisY2).</summary>
    public enum AxisType { Primary, Secondary }

    /// <summary>Kept only; an axis is drawn when some series plots on it.</summary>
    public enum AxisEnabled { True }

    public enum Docking { Top, Right, Bottom, Left }

    /// <summary>Row: the entries side by side on one line.</summary>
    public enum LegendStyle { Row }

    public enum AntiAliasingStyles { All }

    public enum TextAntiAliasingQuality { Normal }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point at the end and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
    }

    public class Series
    {
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public string LegendText { get; set; } = "";
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Title
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Docking Docking { get; set; }
        /// <summary>Kept only: titles go round the one chart area whatever they name.</summary>
        public string DockedToChartArea { get; set; } = "";
        public bool IsDockedInsideChartArea { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public Font Font { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public LegendStyle LegendStyle { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Gray;
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; }
        /// <summary>Kept only: labels are always in the axis font, and as many as fit.</summary>
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public bool IsReversed { get; set; }
        /// <summary>NaN: the axis starts at a round value below the smallest point.</summary>
        public double Minimum { get; set; } = double.NaN;
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Color BackColor { get; set; } = Color.Transparent;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class SeriesCollection : Collection<Series> { }

    public class ChartAreaCollection : Collection<ChartArea> { }

    public class LegendCollection : Collection<Legend> { }

    public class TitleCollection : Collection<Title>
    {
        /// <summary>The title with that name.</summary>
        public Title this[string name]
        {
            get
            {
                foreach (Title title in this)
                    if (title.Name == name)
                        return title;
                throw new ArgumentException("No title is named '" + name + "'.", "name");
            }
        }
    }
}
