namespace loanamount.Tests;

using System;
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
		Assert.Equal(total, form.Controls["txttotal"].Text);
	} // Calculate_ShowsAmountTimesInterestInTotal

	[Fact]
	public void Calculate_EmptyAmount_ThrowsAndLeavesTotalEmpty()
	{
		using var form = new frmloan();
		form.Show();
		form.Controls["txtinterest"].Text = ".80";
		Assert.Throws<InvalidCastException>(() => ((Button)form.Controls["cmdcal"]).PerformClick());
		Assert.Equal("", form.Controls["txttotal"].Text);
	} // Calculate_EmptyAmount_ThrowsAndLeavesTotalEmpty

	[Fact]
	public void Exit_EndsTheRunningForm()
	{
		var form = new frmloan();
		form.Shown += (sender, e) => ((Button)form.Controls["cmdexit"]).PerformClick();
		Application.Run(form);
		Assert.False(form.Visible);
	} // Exit_EndsTheRunningForm
} // frmloanTests
