/*
 * Tests the biorhythm window through its private fields, read by reflection: the start-up state,
 * the decoded cycle names, the read-out for the checked cycle, and where a curve crosses the
 * chart's middle column.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

[TestFixture]
public sealed class MainFormTests
{
	/// <summary>
	/// The ids that MainForm's cycleNames asks StringDecoder for, in radio button order.
	/// </summary>
	private static readonly int[] cycleIds = new int[] { -886608142, -886608381, -886608365, -886608352 };

	/// <summary>
	/// Reads a private instance field by name; with a wrong name GetField returns null and the call
	/// fails.
	/// </summary>
	private static T Field<T>(MainForm form, string name)
	{
		return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	[Test]
	public void StartPrefillsTheDatesNamesTheCyclesAndHoldsTheHeight()
	{
		using (MainForm form = new MainForm())
		{
			Assert.AreEqual(new DefaultText().ToDate(), MainFormTests.Field<DateTimePicker>(form, "birthDatePicker").Value);
			// Only the date part is compared, since the picker starts at the current time.
			Assert.AreEqual(DateTime.Today, MainFormTests.Field<DateTimePicker>(form, "targetDatePicker").Value.Date);
			RadioButton[] buttons = MainFormTests.Field<RadioButton[]>(form, "radioButtons");
			for (int i = 0; i < buttons.Length; i++)
			{
				Assert.AreEqual(StringDecoder.GetString(MainFormTests.cycleIds[i]), buttons[i].Text);
			}
			Assert.IsTrue(buttons[0].Checked);
			// The window manager keeps the window between these sizes; only the width is free.
			Assert.AreEqual(215, form.MinimumSize.Height);
			Assert.AreEqual(215, form.MaximumSize.Height);
			// The width limit must exceed the current width so widening stays possible.
			Assert.Greater(form.MaximumSize.Width, form.Width);
		}
	}

	[Test]
	public void StringTableHoldsFourDistinctWords()
	{
		string[] names = Array.ConvertAll(MainFormTests.cycleIds, StringDecoder.GetString);
		foreach (string name in names)
		{
			Assert.IsTrue(name.Length > 0 && Array.TrueForAll(name.ToCharArray(), char.IsLetter), name);
			// FindAll counts each name's occurrences; exactly one means no other id decodes to the
			// same word.
			Assert.AreEqual(1, Array.FindAll(names, other => other == name).Length, name);
		}
	}

	[Test]
	public void ReadOutCountsWholeCalendarDaysForTheCheckedCycle()
	{
		using (MainForm form = new MainForm())
		{
			// Seven days is a quarter of the 28-day cycle; the times of day alone span less than six.
			MainFormTests.Field<RadioButton[]>(form, "radioButtons")[1].Checked = true;
			// Setting the target first, then the birth date, leaves a raw span of six days and two
			// hours.
			MainFormTests.Field<DateTimePicker>(form, "targetDatePicker").Value = new DateTime(2000, 1, 8, 1, 0, 0);
			MainFormTests.Field<DateTimePicker>(form, "birthDatePicker").Value = new DateTime(2000, 1, 1, 23, 0, 0);
			// sin(2π·7/28) = sin(π/2) = 1, shown as 100 %.
			Assert.AreEqual(1.0, MainFormTests.Field<Item[]>(form, "items")[1].Amount, 1e-9);
			Assert.AreEqual("100 %", MainFormTests.Field<Label>(form, "label4").Text);
			Assert.AreEqual("7 days", MainFormTests.Field<Label>(form, "label2").Text);
		}
	}

	[Test]
	public void ChartDrawsTheCheckedCurveThroughItsValueAtTheTargetDate()
	{
		using (MainForm form = new MainForm())
		{
			MainFormTests.Field<RadioButton[]>(form, "radioButtons")[3].Checked = true;
			PictureBox chart = MainFormTests.Field<PictureBox>(form, "pictureBox1");
			foreach (int days in new int[] { 5, 30 })
			{
				MainFormTests.Field<DateTimePicker>(form, "birthDatePicker").Value = new DateTime(2000, 1, 1);
				// Day 5 gives a positive value and day 30 a negative one, so both halves of the
				// chart are checked.
				MainFormTests.Field<DateTimePicker>(form, "targetDatePicker").Value = new DateTime(2000, 1, 1).AddDays(days);
				// The fourth cycle's period is 38 days.
				double amount = Math.Sin(2 * Math.PI * days / 38);
				using (Bitmap bitmap = new Bitmap(chart.Width, chart.Height))
				{
					chart.DrawToBitmap(bitmap, new Rectangle(0, 0, chart.Width, chart.Height));
					int middle = chart.ClientSize.Height / 2;
					// Amount 1 maps to row 4 and -1 to row 2·middle−4, leaving a 4-pixel margin.
					int y = (int)Math.Round(middle - amount * (middle - 4));
					Assert.AreEqual(MainFormTests.Field<Item[]>(form, "items")[3].Detail.Color.ToArgb(), bitmap.GetPixel(chart.ClientSize.Width / 2, y).ToArgb(), "day " + days);
				}
			}
		}
	}
}
