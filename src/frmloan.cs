/*
 * Shows a window where the user types a loan amount and an interest figure, and clicking Calculate
 * writes their product into the total box. Main starts the message loop on a new form, and the
 * constructor builds every control through InitializeComponent. Assigning the two buttons through
 * their properties is what connects their Click events to the handlers at the bottom. Exit ends
 * the application.
 */
namespace loanamount;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public class frmloan : Form
{
	/// <summary>
	/// Stays null here because no designer component is added to it, so Dispose skips it.
	/// </summary>
	private IContainer components;
	
	public static void Main()
	{
		Application.Run(new frmloan());
	} // Main

	public frmloan()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	} // frmloan
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Managed children are released only on an explicit dispose, not when called from a
		// finalizer.
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	} // Dispose

	private Label _Label1;

	internal virtual Label Label1
	{
		get => _Label1;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label1 = value;
		} // Label1_set
	}
	private Label _Label2;

	internal virtual Label Label2
	{
		get => _Label2;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label2 = value;
		} // Label2_set
	}
	private TextBox _txtamount;

	internal virtual TextBox txtamount
	{
		get => _txtamount;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtamount = value;
		} // txtamount_set
	}
	private Label _Label3;

	internal virtual Label Label3
	{
		get => _Label3;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label3 = value;
		} // Label3_set
	}
	private TextBox _txtinterest;

	internal virtual TextBox txtinterest
	{
		get => _txtinterest;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtinterest = value;
		} // txtinterest_set
	}
	private Button _cmdcal;

	internal virtual Button cmdcal
	{
		get => _cmdcal;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Unhooking the old button first means swapping buttons never leaves a stale handler
			// or subscribes cmdcal_Click twice.
			if (_cmdcal != null)
			{
				_cmdcal.Click -= cmdcal_Click;
			}
			_cmdcal = value;
			if (_cmdcal != null)
			{
				_cmdcal.Click += cmdcal_Click;
			}
		} // cmdcal_set
	}
	private Button _cmdexit;

	internal virtual Button cmdexit
	{
		get => _cmdexit;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_cmdexit != null)
			{
				_cmdexit.Click -= cmdexit_Click;
			}
			_cmdexit = value;
			if (_cmdexit != null)
			{
				_cmdexit.Click += cmdexit_Click;
			}
		} // cmdexit_set
	}
	private Label _Label5;

	internal virtual Label Label5
	{
		get => _Label5;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label5 = value;
		} // Label5_set
	}
	private TextBox _txttotal;

	internal virtual TextBox txttotal
	{
		get => _txttotal;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txttotal = value;
		} // txttotal_set
	}
	private Label _Label6;

	internal virtual Label Label6
	{
		get => _Label6;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label6 = value;
		} // Label6_set
	}
	private Label _Label4;

	internal virtual Label Label4
	{
		get => _Label4;
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label4 = value;
		} // Label4_set
	}

	/// <summary>
	/// Creates the controls through their properties, so the Click wiring happens here; layout is
	/// suspended until every control is placed and added.
	/// </summary>
	private void InitializeComponent()
	{
		Label1 = new Label();
		Label2 = new Label();
		txtamount = new TextBox();
		Label3 = new Label();
		txtinterest = new TextBox();
		cmdcal = new Button();
		cmdexit = new Button();
		Label5 = new Label();
		txttotal = new TextBox();
		Label6 = new Label();
		Label4 = new Label();
		SuspendLayout();
		//
		//Label1
		//
		Label1.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		Label1.Location = new Point(80, 8);
		Label1.Name = "Label1";
		Label1.Size = new Size(360, 32);
		Label1.TabIndex = 0;
		Label1.Text = "Loan Interest Calculator";
		Label1.TextAlign = ContentAlignment.MiddleCenter;
		//
		//Label2
		//
		Label2.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		Label2.Location = new Point(72, 48);
		Label2.Name = "Label2";
		Label2.Size = new Size(136, 24);
		Label2.TabIndex = 1;
		Label2.Text = "Amount of Loan";
		Label2.TextAlign = ContentAlignment.MiddleCenter;
		//
		//txtamount
		//
		txtamount.Location = new Point(224, 48);
		txtamount.Name = "txtamount";
		txtamount.Size = new Size(176, 20);
		txtamount.TabIndex = 2;
		txtamount.Text = "";
		//
		//Label3
		//
		Label3.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		Label3.Location = new Point(56, 88);
		Label3.Name = "Label3";
		Label3.Size = new Size(152, 24);
		Label3.TabIndex = 3;
		Label3.Text = "Interest % on Loan";
		Label3.TextAlign = ContentAlignment.MiddleCenter;
		//
		//txtinterest
		//
		txtinterest.Location = new Point(224, 88);
		txtinterest.Name = "txtinterest";
		txtinterest.Size = new Size(176, 20);
		txtinterest.TabIndex = 5;
		txtinterest.Text = "";
		//
		//cmdcal
		//
		cmdcal.Location = new Point(48, 208);
		cmdcal.Name = "cmdcal";
		cmdcal.Size = new Size(168, 40);
		cmdcal.TabIndex = 7;
		cmdcal.Text = "Calculate";
		//
		//cmdexit
		//
		cmdexit.Location = new Point(272, 208);
		cmdexit.Name = "cmdexit";
		cmdexit.Size = new Size(144, 40);
		cmdexit.TabIndex = 8;
		cmdexit.Text = "Exit";
		//
		//Label5
		//
		Label5.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		Label5.Location = new Point(32, 128);
		Label5.Name = "Label5";
		Label5.Size = new Size(176, 24);
		Label5.TabIndex = 9;
		Label5.Text = "Total Amount of Loan";
		Label5.TextAlign = ContentAlignment.MiddleCenter;
		//
		//txttotal
		//
		txttotal.Location = new Point(224, 128);
		txttotal.Name = "txttotal";
		txttotal.Size = new Size(176, 20);
		txttotal.TabIndex = 10;
		txttotal.Text = "";
		//
		//Label6
		//
		Label6.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		Label6.Location = new Point(128, 264);
		Label6.Name = "Label6";
		Label6.Size = new Size(232, 40);
		Label6.TabIndex = 11;
		Label6.Text = "Copyright 2006 loancalc.example";
		Label6.TextAlign = ContentAlignment.MiddleCenter;
		//
		//Label4
		//
		Label4.Location = new Point(416, 88);
		Label4.Name = "Label4";
		Label4.Size = new Size(96, 24);
		Label4.TabIndex = 12;
		Label4.Text = "Put 8.0 as .80 ect.";
		//
		//frmloan
		//
		AutoScaleBaseSize = new Size(5, 13);
		ClientSize = new Size(520, 350);
		Controls.Add(Label4);
		Controls.Add(Label6);
		Controls.Add(txttotal);
		Controls.Add(Label5);
		Controls.Add(cmdexit);
		Controls.Add(cmdcal);
		Controls.Add(txtinterest);
		Controls.Add(Label3);
		Controls.Add(txtamount);
		Controls.Add(Label2);
		Controls.Add(Label1);
		Name = "frmloan";
		Text = "Loan Interest Calculator";
		ResumeLayout(false);
	} // InitializeComponent

	private void cmdexit_Click(System.Object sender, System.EventArgs e)
	{
		// Exits the whole application, not just this form.
		Application.Exit();
	} // cmdexit_Click

	private void cmdcal_Click(System.Object sender, System.EventArgs e)
	{
		decimal loan;
		decimal interestpc;
		decimal totalloanpc;
		try
		{
			// A non-numeric entry throws InvalidCastException, and the catch below reports it and
			// stops before any total is written.
			loan = Conversions.ToDecimal(txtamount.Text);
			interestpc = Conversions.ToDecimal(txtinterest.Text);
		}
		catch (InvalidCastException)
		{
			// The form's own Text becomes the caption of the message box.
			MessageBox.Show("Put numbers in Amount of Loan and Interest % on Loan.", Text);
			return;
		}
		// The result is the plain product of the two entries, so 1000 and 0.08 give 80.00.
		totalloanpc = loan * interestpc;
		txttotal.Text = Conversions.ToString(totalloanpc);
	} // cmdcal_Click
} // frmloan
