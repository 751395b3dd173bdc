namespace loanamount.Tests;

using System;
using System.Windows.Forms;
using Xunit;

public class frmloanTests
{
	[Fact]
	public void Calculate_ShowsAmountTimesInterestInTotal()
	{
		using var form = new frmloan();
		form.Show();
		form.Controls["txtamount"].Text = "2500";
		form.Controls["txtinterest"].Text = ".80";
		((Button)form.Controls["cmdcal"]).PerformClick();
		Assert.Equal("2000.00", form.Controls["txttotal"].Text);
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
