/*
 * Windows form that takes a birth date and a target date and evaluates four cycles at the day
 * count between them. It shows the checked cycle's value as a percentage and its colour, and a
 * picture box plots all four curves. DrawChart reads the range and items that Recalculate leaves
 * behind, so Recalculate must have run before the chart is first painted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
	private IContainer components;

	private Label label1;

	private DateTimePicker birthDatePicker;

	private Label label2;

	private PictureBox pictureBox1;

	private Label label3;

	private DateTimePicker targetDatePicker;

	private PictureBox pictureBox2;

	private RadioButton radioButton1;

	private RadioButton radioButton2;

	private RadioButton radioButton3;

	private RadioButton radioButton4;

	private Label label4;

	private Panel panel1;

	private Panel panel2;

	private Panel panel3;

	private Label label5;

	private DefaultText defaultText = new DefaultText();

	/// <summary>
	/// The cycles in the order of cycleNames, with their periods in days and curve colours.
	/// </summary>
	private static readonly Biorythm.Cycle[] cycles = new Biorythm.Cycle[]
	{
		new Biorythm.Cycle(23, Color.Red),
		new Biorythm.Cycle(28, Color.Green),
		new Biorythm.Cycle(33, Color.Blue),
		new Biorythm.Cycle(38, Color.DarkOrange)
	};

	/// <summary>
	/// The dates the items and the chart were last computed for.
	/// </summary>
	private DateRange range;

	/// <summary>
	/// Index-aligned with cycles, radioButtons and cycleNames, and refilled on every Recalculate.
	/// </summary>
	private Item[] items = new Item[4];

	private RadioButton[] radioButtons = new RadioButton[4];

	private string[] cycleNames = new string[]
	{
		StringDecoder.GetString(-886608142),
		StringDecoder.GetString(-886608381),
		StringDecoder.GetString(-886608365),
		StringDecoder.GetString(-886608352)
	};

	public MainForm()
	{
		this.InitializeComponent();
		// Collecting the buttons by index lets cycle i be matched to button i in Recalculate and
		// DrawChart.
		this.radioButtons[0] = this.radioButton1;
		this.radioButtons[1] = this.radioButton2;
		this.radioButtons[2] = this.radioButton3;
		this.radioButtons[3] = this.radioButton4;
		base.Height = 215;
		base.MaximizeBox = false;
		FormHeight.Fix(this);
		this.targetDatePicker.Value = DateTime.Now;
		// The birth date starts at the fixed default, and the target date starts at now.
		this.birthDatePicker.Value = this.defaultText.ToDate();
	}

	/// <summary>
	/// Computes each cycle for the chosen dates and shows the checked one.
	/// </summary>
	private void Recalculate(object sender, EventArgs e)
	{
		this.range = new DateRange(this.birthDatePicker.Value, this.targetDatePicker.Value);
		for (int i = 0; i < this.items.Length; i++)
		{
			this.items[i] = new Item();
			this.items[i].Detail = MainForm.cycles[i];
			// Each amount is the cycle's value at the day count of the current range.
			this.items[i].Amount = this.items[i].Detail.ValueAt(this.range.Days);
		}
		// Exactly one radio button has to be checked, because FindIndex returns -1 when none is.
		Item selected = this.items[Array.FindIndex(this.radioButtons, button => button.Checked)];
		this.label2.Text = this.range.Days + " days";
		// Scales to a rounded percentage, so an amount of 0.4567 gives 45.67, which is shown as 46
		// %.
		this.label4.Text = (int)Math.Round(selected.Amount * 100) + " %";
		this.pictureBox2.BackColor = selected.Detail.Color;
		// Invalidate queues a repaint so the chart redraws with the new range and items.
		this.pictureBox1.Invalidate();
	}

	/// <summary>
	/// Draws the four curves over the 60 days centred on the target date.
	/// </summary>
	private void DrawChart(object sender, PaintEventArgs e)
	{
		int width = this.pictureBox1.ClientSize.Width;
		// The horizontal centre is the zero line, and curves are scaled by middle - 4, so a value
		// of 1 stays 4 pixels below the top edge.
		int middle = this.pictureBox1.ClientSize.Height / 2;
		e.Graphics.DrawLine(Pens.Gray, 0, middle, width, middle);
		// The centre vertical line marks the target date.
		e.Graphics.DrawLine(Pens.Black, width / 2, 0, width / 2, 2 * middle);
		for (int i = 0; i < this.items.Length; i++)
		{
			PointF[] points = new PointF[width];
			for (int x = 0; x < width; x++)
			{
				// Maps each pixel column onto a 60-day window. With width 300, x = 0 gives Days -
				// 30 and x = 150 gives Days, so each pixel covers 0.2 days.
				double day = this.range.Days + (x - width / 2.0) * 60 / width;
				// Screen y grows downward, so the value is subtracted from middle to plot positive
				// values above the axis.
				points[x] = new PointF(x, (float)(middle - this.items[i].Detail.ValueAt(day) * (middle - 4)));
			}
			// The checked cycle is drawn thicker.
			using (Pen pen = new Pen(this.items[i].Detail.Color, this.radioButtons[i].Checked ? 3f : 1f))
			{
				e.Graphics.DrawLines(pen, points);
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
