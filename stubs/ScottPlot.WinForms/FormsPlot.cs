// Stand-in for ScottPlot 4's WinForms control (FormsPlot), which no package registry here serves.
// It holds only what PlotLog calls, keeps one ScottPlot 5 plot (the served package) and maps each
// call onto it; Render draws that plot to a bitmap that the control shows.
extern alias ScottPlot5;

using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ScottPlot
{
    public class FormsPlot : UserControl
    {
        public readonly Plot plt = new Plot();

        // Draws only when called, on the GUI thread; the flags are taken as PlotLog passes them.
        public void Render(bool skipIfCurrentlyRendering = false, bool lowQuality = false, bool recalculateLayout = false)
        {
            if (Width < 1 || Height < 1)
                return;

            Image old = BackgroundImage;
            BackgroundImage = plt.Draw(Width, Height);
            old?.Dispose();
        }
    }

    // Clear and PlotSignal also come from the serial thread, so every call takes the plot's lock.
    public class Plot
    {
        private readonly ScottPlot5::ScottPlot.Plot plot = new ScottPlot5::ScottPlot.Plot();

        public void Axis(double x1, double x2)
        {
            lock (plot)
                plot.Axes.SetLimitsX(x1, x2);
        }

        // Fits both axes to the data with the given margins; the flags are taken as PlotLog passes them.
        public void AxisAuto(double horizontalMargin, double verticalMargin, bool xExpandOnly, bool yExpandOnly, bool autoX)
        {
            lock (plot)
            {
                plot.Axes.Margins(horizontalMargin, verticalMargin);
                plot.Axes.AutoScale();
            }
        }

        public void Legend()
        {
            lock (plot)
                plot.ShowLegend();
        }

        // Removes the signals; legend, title, labels and grid stay.
        public void Clear()
        {
            lock (plot)
                plot.Clear();
        }

        public void XLabel(string label)
        {
            lock (plot)
                plot.XLabel(label);
        }

        public void YLabel(string label)
        {
            lock (plot)
                plot.YLabel(label);
        }

        public void Title(string title)
        {
            lock (plot)
                plot.Title(title);
        }

        public void Grid(bool enable)
        {
            lock (plot)
            {
                if (enable)
                    plot.ShowGrid();
                else
                    plot.HideGrid();
            }
        }

        public void PlotSignal(double[] ys, double sampleRate, double xOffset, double yOffset, Color? color, double lineWidth, double markerSize, string label)
        {
            lock (plot)
            {
                var signal = plot.Add.Signal(ys, 1 / sampleRate);
                signal.Data.XOffset = xOffset;
                signal.Data.YOffset = yOffset;
                if (color.HasValue)
                    signal.Color = new ScottPlot5::ScottPlot.Color(color.Value.R, color.Value.G, color.Value.B, color.Value.A);
                signal.LineWidth = (float)lineWidth;
                signal.MarkerSize = (float)markerSize;
                signal.LegendText = label;
            }
        }

        internal Bitmap Draw(int width, int height)
        {
            lock (plot)
                return new Bitmap(new MemoryStream(plot.GetImageBytes(width, height, ScottPlot5::ScottPlot.ImageFormat.Png)));
        }
    }
}
