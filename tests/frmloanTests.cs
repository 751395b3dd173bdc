/*
 * Drives the loan form through its controls by name: fills the amount and interest boxes, clicks
 * calculate and checks the total box. It also checks that an empty box brings up a message and
 * that exit ends a running form.
 */
namespace loanamount.Tests;

using System.Windows.Forms;
using Xunit;

public class frmloanTests
{
	[Theory]
	[InlineData("2500", "2000.00")]
	[InlineData("2500.50", "2000.4000")]
	public void Calculate_ShowsAmountTimesInterestInTotal(string amount, string total)
	{
		using var form = new frmloan();
		form.Show();
		form.Controls["txtamount"].Text = amount;
		form.Controls["txtinterest"].Text = ".80";
		((Button)form.Controls["cmdcal"]).PerformClick();
		// 2500.50 times .80 is expected as 2000.4000, so the text keeps every decimal place of the
		// product.
		Assert.Equal(total, form.Controls["txttotal"].Text);
	} // Calculate_ShowsAmountTimesInterestInTotal

	[Theory]
	[InlineData("", ".80")]
	[InlineData("2500", "")]
	public void Calculate_EmptyBox_ShowsMessageAndLeavesTotalEmpty(string amount, string interest)
	{
		using var form = new frmloan();
		form.Show();
		form.Controls["txtamount"].Text = amount;
		form.Controls["txtinterest"].Text = interest;
		var opened = 0;
		using var timer = new Timer { Interval = 200 };
		// The message box opened by the click blocks PerformClick, so the timer counts the open
		// forms and closes the last one.
		timer.Tick += (sender, e) =>
		{
			timer.Stop();
			opened = Application.OpenForms.Count;
			Application.OpenForms[opened - 1].Close();
		};
		timer.Start();
		((Button)form.Controls["cmdcal"]).PerformClick();
		// Two open forms means this form plus one message box.
		Assert.Equal(2, opened);
		Assert.Equal("", form.Controls["txttotal"].Text);
	} // Calculate_EmptyBox_ShowsMessageAndLeavesTotalEmpty

	[Fact]
	public void Exit_EndsTheRunningForm()
	{
		var form = new frmloan();
		form.Shown += (sender, e) => ((Button)form.Controls["cmdexit"]).PerformClick();
		// Run returns only after the form closes.
		Application.Run(form);
		Assert.False(form.Visible);
	} // Exit_EndsTheRunningForm
} // frmloanTests
