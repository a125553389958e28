using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm
{
	/// <summary>
	/// Creates the controls, lays them out in three rows and wires their events.
	/// </summary>
	private void InitializeComponent()
	{
		this.panel1 = new Panel();
		this.label1 = new Label();
		this.birthDatePicker = new DateTimePicker();
		this.label3 = new Label();
		this.targetDatePicker = new DateTimePicker();
		this.panel2 = new Panel();
		this.pictureBox1 = new PictureBox();
		this.panel3 = new Panel();
		this.label5 = new Label();
		this.radioButton1 = new RadioButton();
		this.radioButton2 = new RadioButton();
		this.radioButton3 = new RadioButton();
		this.radioButton4 = new RadioButton();
		this.pictureBox2 = new PictureBox();
		this.label4 = new Label();
		this.label2 = new Label();
		// The dates row.
		this.label1.AutoSize = true;
		this.label1.Location = new Point(8, 8);
		this.label1.Text = "Birth date:";
		this.birthDatePicker.Format = DateTimePickerFormat.Short;
		this.birthDatePicker.Location = new Point(80, 4);
		this.birthDatePicker.ValueChanged += new EventHandler(this.Recalculate);
		this.label3.AutoSize = true;
		this.label3.Location = new Point(300, 8);
		this.label3.Text = "Target date:";
		this.targetDatePicker.Format = DateTimePickerFormat.Short;
		this.targetDatePicker.Location = new Point(380, 4);
		this.targetDatePicker.ValueChanged += new EventHandler(this.Recalculate);
		this.panel1.Dock = DockStyle.Top;
		this.panel1.Height = 30;
		this.panel1.Controls.AddRange(new Control[] { this.label1, this.birthDatePicker, this.label3, this.targetDatePicker });
		// The chart.
		this.pictureBox1.BackColor = Color.White;
		this.pictureBox1.Dock = DockStyle.Fill;
		this.pictureBox1.Paint += new PaintEventHandler(this.DrawChart);
		this.panel2.Dock = DockStyle.Fill;
		this.panel2.Controls.Add(this.pictureBox1);
		// The cycle row and the read-out.
		this.label5.AutoSize = true;
		this.label5.Location = new Point(8, 8);
		this.label5.Text = "Cycle:";
		this.radioButton1.Checked = true;
		RadioButton[] buttons = new RadioButton[] { this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4 };
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].Location = new Point(55 + 90 * i, 5);
			buttons[i].Size = new Size(90, 20);
			buttons[i].Text = this.cycleNames[i];
			buttons[i].CheckedChanged += new EventHandler(this.Recalculate);
		}
		this.pictureBox2.Location = new Point(420, 7);
		this.pictureBox2.Size = new Size(16, 16);
		this.label4.AutoSize = true;
		this.label4.Location = new Point(440, 8);
		this.label2.AutoSize = true;
		this.label2.Location = new Point(500, 8);
		this.panel3.Dock = DockStyle.Bottom;
		this.panel3.Height = 30;
		this.panel3.Controls.Add(this.label5);
		this.panel3.Controls.AddRange(buttons);
		this.panel3.Controls.AddRange(new Control[] { this.pictureBox2, this.label4, this.label2 });
		// The chart is added first so that it fills what the two rows leave.
		this.ClientSize = new Size(600, 180);
		this.Controls.AddRange(new Control[] { this.panel2, this.panel3, this.panel1 });
		this.Text = "Biorhythm";
	}
}
