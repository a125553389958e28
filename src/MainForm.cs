using System;
using System.ComponentModel;
using System.Data;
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
	/// Items, radioButtons and cycleNames are parallel, with one slot per cycle.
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
		// This must run first, because the control fields are null until then.
		this.bc();
		// The radio buttons are collected so they can be indexed like cycleNames.
		this.radioButtons[0] = this.radioButton1;
		this.radioButtons[1] = this.radioButton2;
		this.radioButtons[2] = this.radioButton3;
		this.radioButtons[3] = this.radioButton4;
		// The height is fixed and maximizing is disabled.
		base.Height = 215;
		base.MaximizeBox = false;
		d.aa(this);
		this.targetDatePicker.Value = DateTime.Now;
		// The birth date is prefilled from the stored default.
		this.birthDatePicker.Value = this.defaultText.bt();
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
