/*
 * Builds a Windows Forms chart that plots values against N or M on the X axis: the neutral axis
 * depth on the left Y axis and four stresses on the right Y axis. The constructor sizes the chart
 * to the given PictureBox, adds titles, a legend and five line series, and adds the chart area
 * last. The finished chart is read through the Chart property and is not placed on any form here.
 * Titles are looked up by name and docked to the area named "Result Chart", and series are
 * configured by index, so names and add order must match the Create helpers.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Drawing;

namespace Programa_ELUt
{
    //FUNCIONALIDADES: representar a evolução do eixo neutro e das tensões num gráfico
    class GrafTens
    {
        /// <summary>
        /// Created once in the constructor and exposed only through the Chart property.
        /// </summary>
        private Chart chart;
        public GrafTens(ArrayTens arrayTens, String nOrM, PictureBox pictureBox)
        {
            chart = CreateChart(pictureBox);

            //Add title
            Title title2 = CreateTitleY();
            chart.Titles.Add(title2);


            Title title1 = CreateTitleX();
            chart.Titles.Add(title1);
            // The X title is found by the name "NOrM" that CreateTitleX assigns; for any nOrM
            // other than "N" or "M" its text stays the placeholder "NOrM".
            if (nOrM == "N")
            {
                chart.Titles["NOrM"].Text = "Esforço normal (kN)";
            }
            else if (nOrM == "M")
            {
                chart.Titles["NOrM"].Text = "Momento flector (kN.m)";
            }

            Title title3 = CreateTitleY2();
            chart.Titles.Add(title3);

            //Legend
            Legend legend = CreateLegend();
            chart.Legends.Add(legend);


            // Eixo NOrM
            Series Xseries = CreateSeriesX(SeriesChartType.Line, 0, Color.Orange, "x", arrayTens.ArrayNorM, arrayTens.ArrayX);

            //Series SigmaCSup
            Series TensCSupseries = CreateSeriesTens(SeriesChartType.Line, 1, Color.Red, "σC,Sup", arrayTens.ArrayNorM, arrayTens.ArraySigmaCSup);

            //Series Sigma_c_Inf
            Series TensCInfseries = CreateSeriesTens(SeriesChartType.Line, 2, Color.Lime, "σC,Inf", arrayTens.ArrayNorM, arrayTens.ArraySigmaCInf);

            //Series Sigma_s_Superior
            Series TensSSupseries = CreateSeriesTens(SeriesChartType.Line, 3, Color.MediumOrchid, "σS,Sup", arrayTens.ArrayNorM, arrayTens.ArraySigmaSSup);

            //Series Sigma_s_Inferior
            Series TensSInfseries = CreateSeriesTens(SeriesChartType.Line, 4, Color.Blue, "σS,Inf", arrayTens.ArrayNorM, arrayTens.ArraySigmaSInf);

            // The add order fixes the indices used below: index 0 is the neutral axis depth, and
            // indices 1 to 4 are the concrete and steel stresses.
            chart.Series.Add(Xseries);
            chart.Series.Add(TensCSupseries);
            chart.Series.Add(TensCInfseries);
            chart.Series.Add(TensSSupseries);
            chart.Series.Add(TensSInfseries);

            // Depth is plotted on the primary (left) Y axis, while all stresses share the
            // secondary (right) axis, so both sets of curves read against the same N or M values.
            chart.Series[0].YAxisType = AxisType.Primary;

            chart.Series[1].YAxisType = AxisType.Secondary;
            chart.Series[2].YAxisType = AxisType.Secondary;
            chart.Series[3].YAxisType = AxisType.Secondary;
            chart.Series[4].YAxisType = AxisType.Secondary;

            // Each series is drawn with a 2-pixel line.
            chart.Series[0].BorderWidth = 2;
            chart.Series[1].BorderWidth = 2;
            chart.Series[2].BorderWidth = 2;
            chart.Series[3].BorderWidth = 2;
            chart.Series[4].BorderWidth = 2;


            //ChartArea
            ChartArea chartArea = CreateChartArea();
            // The area is added last; the three axis titles already refer to it by the name
            // "Result Chart" that CreateChartArea gives it.
            chart.ChartAreas.Add(chartArea);
        }

        /// <summary>
        /// CreateChart - Creates a blank chart with no title, axis labels, legend, or plots
        /// </summary>
        public Chart CreateChart(PictureBox pictureBox)
        {
            // The PictureBox size is read only at this moment; any later resizing depends on the
            // anchor to all four sides once the chart has a parent.
            Chart chart = new Chart();

            chart.Name = "Chart";

            chart.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chart.Width = pictureBox.Width;
            chart.Height = pictureBox.Height;

            chart.BorderlineWidth = 1;
            chart.AntiAliasing = AntiAliasingStyles.All;
            chart.TextAntiAliasingQuality = TextAntiAliasingQuality.Normal;


            return chart;
        }

        /// <summary>
        /// CreateTitle - Creates a title for the top of the chart
        /// </summary>
        public Title CreateTitle()
        {
            Title title = new Title();
            title.Name = "Titulo do grafico";

            title.Text = "Evolução do eixo neutro e das tensões";
            title.Docking = Docking.Top;
            title.Font = new Font("Microsoft Sans Serif", 16, FontStyle.Bold);
            return title;
        }

        /// <summary>
        /// CreateTitleY - Creates a title for the y-axis
        /// </summary>
        public Title CreateTitleY()
        {
            Title title = new Title();
            title.Name = "Eixo neutro";
            title.Text = "Profundidade do eixo neutro (m)";
            title.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            title.Docking = Docking.Left;
            // Docks the title beside a named chart area, so this string must equal the Name set in
            // CreateChartArea, or the title is not tied to that area.
            title.DockedToChartArea = "Result Chart";
            title.IsDockedInsideChartArea = false;
            return title;
        }

        /// <summary>
        /// CreateTitleX - Creates a title for the x-axis
        /// </summary>
        public Title CreateTitleX()
        {
            Title title = new Title();
            // "NOrM" is the key the constructor uses to replace this text with the force or moment
            // label.
            title.Name = "NOrM";
            title.Text = "NOrM";
            title.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            title.Docking = Docking.Top;
            title.DockedToChartArea = "Result Chart";
            title.IsDockedInsideChartArea = false;
            return title;
        }

        /// <summary>
        /// CreateTitleY2 - Creates a title for the second y-axis
        /// </summary>
        public Title CreateTitleY2()
        {
            Title title = new Title();
            title.Name = "Tensoes";
            title.Text = "Tensões (MPa)";
            title.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            // Docked on the right, next to the secondary Y axis that carries the stress series.
            title.Docking = Docking.Right;
            title.DockedToChartArea = "Result Chart";
            title.IsDockedInsideChartArea = false;
            return title;
        }

        /// <summary>
        /// CreateLegend - Creates a legend (list of plot names with colors)
        /// </summary>
        public Legend CreateLegend()
        {
            Legend legend = new Legend();
            legend.Name = "Legenda";
            legend.Docking = Docking.Bottom;
            legend.Alignment = StringAlignment.Center;
            legend.BackColor = Color.Transparent;
            legend.Font = new Font(new FontFamily("Microsoft Sans Serif"), 9);
            // Row style lays out the five series names in a single horizontal band at the bottom.
            legend.LegendStyle = LegendStyle.Row;
            legend.Enabled = true;
            return legend;
        }

        /// <summary>
        /// CreateSeries - Creates a named plot with the given points
        /// </summary>
        public Series CreateSeriesX(SeriesChartType chartType, double j, Color color, string text, double [] arrayNorM, double[] arrayXorTens)
        {
            Series series = new Series();
            series.LegendText = text;
            series.Color = color;
            series.ChartType = chartType;
            // Pairs each N or M value with the value at the same index. arrayXorTens must be at
            // least as long as arrayNorM, or the index access throws IndexOutOfRangeException. An
            // empty arrayNorM produces a series with no points.
            for (int i = 0; i <= arrayNorM.Length-1; i++)
            {
                series.Points.AddXY(arrayNorM[i], arrayXorTens[i]);
            }

            return series;
        }

        /// <summary>
        /// CreateSeries - Creates a named plot with the given points, stresses in MPa
        /// </summary>
        public Series CreateSeriesTens(SeriesChartType chartType, double j, Color color, string text, double[] arrayNorM, double[] arrayXorTens)
        {
            Series series = new Series();
            series.LegendText = text;
            series.Color = color;
            series.ChartType = chartType;
            for (int i = 0; i <= arrayNorM.Length - 1; i++)
            {
                // Each stress is divided by 1000 before plotting, so 12500 becomes 12.5, to match
                // the axis title in MPa.
                series.Points.AddXY(arrayNorM[i], (arrayXorTens[i]/1000));
            }

            return series;
        }


        /// <summary>
        /// CreateChartArea - Creates a chart area with axes
        /// </summary>
        public ChartArea CreateChartArea()
        {
            ChartArea chartArea = new ChartArea();
            chartArea.Name = "Result Chart";
            chartArea.BackColor = Color.Transparent;

            //Axes
            chartArea.AxisX.Enabled = AxisEnabled.True;
            chartArea.AxisY.Enabled = AxisEnabled.True;
            chartArea.AxisY2.Enabled = AxisEnabled.True;
            
           
            //Label
            chartArea.AxisX.IsLabelAutoFit = true;
            chartArea.AxisY.IsLabelAutoFit = true;
            chartArea.AxisY2.IsLabelAutoFit = true;

            chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular);
            chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular);
            chartArea.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular);

            //Lines
            chartArea.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea.AxisY2.LineColor = Color.FromArgb(64, 64, 64, 64);

            // Grid lines use the same translucent dark grey (alpha 64) as the axis lines.
            chartArea.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea.AxisY2.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);

            chartArea.AxisX.IsReversed = false;
            // Both Y axes are reversed so larger values are drawn lower, which makes the neutral
            // axis depth grow downwards; the stresses on Y2 follow the same direction.
            chartArea.AxisY.IsReversed = true;
            chartArea.AxisY2.IsReversed = true;

            // Only the X minimum is fixed at 0; the maximum and both Y ranges are left to
            // automatic scaling.
            chartArea.AxisX.Minimum = 0;

            return chartArea;
        }

        /// <summary>
        /// Gets the System.Windows.Forms.DataVisualization.Charting.Chart object created
        /// </summary>
        public Chart Chart
        {
            get { return chart; }
        }


    }
}
