/*
 * Keeps each group of privilege check boxes on this form in step with that group's select-all box.
 * It also handles the close button, the Escape key and one button that only shows a message. Each
 * item handler scans every CheckBox in a shared container, skips the select-all box, and checks
 * that box only when none of the others is clear. In the report area, the purchase, sales and
 * payroll boxes each act as a parent of four report boxes: a user change to a parent is copied to
 * its four children, and each child resets its parent to the OR of the four. The form field
 * isCheck is lowered around assignments made from code, and only the parent handlers read it, to
 * decide whether to copy their state down.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RenriTec
{
	public partial class frmUserPrivilegSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// Recomputes cbxClaimAll after a claim item changes. The loop walks the container's
		/// controls in order and stops at the first clear CheckBox other than cbxClaimAll. tmp
		/// records whether the walk finished without finding one. Example: four item boxes with one
		/// cleared; the walk reaches the cleared box, clears cbxClaimAll and breaks, so tmp is
		/// false and the box stays clear. With all four checked, the loop runs to the end and
		/// cbxClaimAll is checked.
		/// </summary>
		private void cbxClaimSettings_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				// Every CheckBox in this container counts, including the one whose change raised
				// the event, so any box placed in that container joins the all-checked test.
				foreach(Control c in cbxClaimSettings.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						// Boxes are compared by Name rather than by reference. The select-all box
						// is left out because its state is the result being computed.
						if(ch.Name!=cbxClaimAll.Name)
						{
							if(!ch.Checked)
							{
								// isCheck is lowered before the assignment so the change is marked
								// as made by code. CheckedChanged is raised only when the value
								// really changes, so assigning false to an already clear box
								// raises nothing.
								isCheck=false;
								cbxClaimAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				// tmp is still true only if the loop met no clear box. With no other CheckBox in
				// the container at all, it also stays true, so the select-all box is checked.
				if(tmp)
				{
					isCheck=false;
					cbxClaimAll.Checked=true;
				}
				// Set back unconditionally, so isCheck is true whenever the handler returns
				// normally. If an exception is raised after it was lowered, the catch block only
				// shows the message and leaves it false.
				isCheck=true;
			}
			catch(Exception ex)
			{
				// The group handlers show the full exception text, stack trace included. Boxes
				// already assigned keep their new state.
				MessageBox.Show(ex.ToString());
			}
		}
		
		/// <summary>
		/// Same body as the claim-settings handler, including scanning the container of
		/// cbxClaimSettings rather than its own. The result therefore does not depend on which
		/// claim box changed.
		/// </summary>
		private void cbxClaimRegister_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxClaimSettings.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxClaimAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxClaimAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxClaimAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Recomputes cbxServiceAll from the boxes in cbxServiceVoucher's container, using the same
		/// stop-at-first-clear rule as the claim handler.
		/// </summary>
		private void cbxServiceVoucher_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxServiceVoucher.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxServiceAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxServiceAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxServiceAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Recomputes cbxPayrollAll after a payroll item changes. The designation, employee,
		/// attendance, advance payment, salary increment and salary voucher handlers below repeat
		/// this body, and all of them scan cbxPayhead's container. So whichever payroll box
		/// changes, the same set of boxes decides cbxPayrollAll.
		/// </summary>
		private void cbxPayhead_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxPayhead.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxPayrollAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxPayrollAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxPayrollAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same as the pay-head handler. Clearing this box while the rest are checked makes the
		/// scan stop here or earlier and clears cbxPayrollAll.
		/// </summary>
		private void cbxDesignation_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxPayhead.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxPayrollAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxPayrollAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxPayrollAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same scan of cbxPayhead's container. Checking the last clear box lets the loop finish
		/// with tmp true, which checks cbxPayrollAll.
		/// </summary>
		private void cbxEmployee_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxPayhead.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxPayrollAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxPayrollAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxPayrollAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same payroll recomputation. The order of controls in the container only affects where
		/// the loop stops, not the final state of cbxPayrollAll.
		/// </summary>
		private void cbxAttendance_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxPayhead.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxPayrollAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxPayrollAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxPayrollAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same payroll recomputation, again scanning cbxPayhead's container rather than this box's
		/// own.
		/// </summary>
		private void cbxAdvancePayement_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxPayhead.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxPayrollAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxPayrollAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxPayrollAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same payroll recomputation. cbxPayrollAll ends checked only if every other CheckBox in
		/// that container is checked.
		/// </summary>
		private void cbxSalaryIncrement_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxPayhead.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxPayrollAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxPayrollAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxPayrollAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same payroll recomputation; the last of the payroll item handlers in this group.
		/// </summary>
		private void cbxSalaryVoucher_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxPayhead.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxPayrollAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxPayrollAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxPayrollAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Recomputes cbxRegisterAll from the boxes in cbxRegPurchaseInvoice's container. The
		/// purchase return, sales invoice, sales return, damage stock and coupon purchase handlers
		/// below run the same body against that same container.
		/// </summary>
		private void cbxRegPurchaseInvoice_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxRegPurchaseInvoice.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxRegisterAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxRegisterAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxRegisterAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same register recomputation, scanning cbxRegPurchaseInvoice's container.
		/// </summary>
		private void cbxRegPurchaseReturn_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxRegPurchaseInvoice.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxRegisterAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxRegisterAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxRegisterAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same register recomputation. One clear box anywhere in that container is enough to clear
		/// cbxRegisterAll.
		/// </summary>
		private void cbxRegSalesInvoice_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxRegPurchaseInvoice.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxRegisterAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxRegisterAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxRegisterAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same register recomputation as the purchase-invoice handler.
		/// </summary>
		private void cbxRegSalesReturn_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxRegPurchaseInvoice.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxRegisterAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxRegisterAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxRegisterAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same register recomputation as the purchase-invoice handler.
		/// </summary>
		private void cbxRegDamageStock_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxRegPurchaseInvoice.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxRegisterAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxRegisterAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxRegisterAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same register recomputation. cbxRegisterAll is checked only when the loop meets no clear
		/// box.
		/// </summary>
		private void cbxRegCouponPurchase_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxRegPurchaseInvoice.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxRegisterAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxRegisterAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxRegisterAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void cbxUserCreation_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void cbxPrivilegeSettings_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Recomputes cbxFinantialAll from the boxes in cbxFinancialYearClose's container. The
		/// new-financial-year handler below scans that same container.
		/// </summary>
		private void cbxFinancialYearClose_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxFinancialYearClose.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxFinantialAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxFinantialAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxFinantialAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Same financial recomputation, scanning cbxFinancialYearClose's container, so both year
		/// boxes are judged together.
		/// </summary>
		private void cbxNewFinancialYear_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				bool tmp=true;
				foreach(Control c in cbxFinancialYearClose.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxFinantialAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxFinantialAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxFinantialAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// Only shows a fixed information message. No box, record or data is changed.
		/// </summary>
		private void btnADelete_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.","Mobile Shop",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		private void btnAClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Button1 is Yes, so accepting the prompt's default closes the form.
				if(MessageBox.Show("Do you want to close?","Mobile Shop",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.Yes)
				{
					this.Close();
				
				}
				else
				{
					// Answering No leaves the form open and all box states as they are.
					return;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Escape triggers the same confirmation as the close button. Any other key falls through
		/// without action.
		/// </summary>
		private void frmUserPrivilegSettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.KeyCode==Keys.Escape)
				{
					if(MessageBox.Show("Do you want to close?","Mobile Shop",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.Yes)
					{
						this.Close();

					}
					else
					{
						return;
					}
				}	
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());	
			}
		}

		/// <summary>
		/// Parent box for the four purchase report boxes. When isCheck is true, the change is
		/// treated as the user's and copied to all four children. When it is false, the change came
		/// from a child handler, and the children are left as they are. Each child assignment runs
		/// that child's handler at once, and that handler ends by setting isCheck back to true.
		/// </summary>
		private void cbxPurchase_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(isCheck==true)
				{
					if(cbxPurchase.Checked==true)
					{
						cbxMobilePurchase.Checked=true;
						cbxFlexiPurchaseReport.Checked=true;
						cbxCouponPurchaseReport.Checked=true;
						cbxSimPurchaseReport.Checked=true;
					}
					else
					{
						cbxMobilePurchase.Checked=false;
						cbxFlexiPurchaseReport.Checked=false;
						cbxCouponPurchaseReport.Checked=false;
						cbxSimPurchaseReport.Checked=false;
					}
				}
				// After any cascade, cbxReportAll is recomputed from every CheckBox in
				// cbxPurchase's container except itself, parent boxes and report boxes alike.
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				// The report handlers show only ex.Message, not the full exception text used by
				// the group handlers above.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Sets cbxPurchase to the OR of the four purchase report boxes. isCheck is lowered first
		/// so that cbxPurchase's handler does not cascade; otherwise checking one child would turn
		/// cbxPurchase on and then check the other three. Example: all four clear, and the user
		/// checks cbxMobilePurchase. The OR is true, so cbxPurchase becomes checked. Its handler
		/// sees isCheck false, only recomputes cbxReportAll, and the other three stay clear.
		/// </summary>
		private void cbxMobilePurchase_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxMobilePurchase.Checked==true || cbxFlexiPurchaseReport.Checked==true || cbxCouponPurchaseReport.Checked==true || cbxSimPurchaseReport.Checked==true)
				{
					cbxPurchase.Checked=true;
				}
				else
				{
					cbxPurchase.Checked=false;
				}
				// Raised again before the select-all scan, which lowers the flag only around its
				// own assignments.
				isCheck=true;
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			
		}

		/// <summary>
		/// Same parent update as the mobile purchase handler. Clearing this box while another
		/// purchase report box is checked leaves cbxPurchase checked.
		/// </summary>
		private void cbxFlexiPurchaseReport_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxMobilePurchase.Checked==true || cbxFlexiPurchaseReport.Checked==true || cbxCouponPurchaseReport.Checked==true || cbxSimPurchaseReport.Checked==true)
				{
					cbxPurchase.Checked=true;
				}
				else
				{
					cbxPurchase.Checked=false;
				}
				isCheck=true;
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same parent update. cbxPurchase is cleared only when all four purchase report boxes are
		/// clear.
		/// </summary>
		private void cbxCouponPurchaseReport_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxMobilePurchase.Checked==true || cbxFlexiPurchaseReport.Checked==true || cbxCouponPurchaseReport.Checked==true || cbxSimPurchaseReport.Checked==true)
				{
					cbxPurchase.Checked=true;
				}
				else
				{
					cbxPurchase.Checked=false;
				}
				isCheck=true;
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same parent update, followed by the same recomputation of cbxReportAll.
		/// </summary>
		private void cbxSimPurchaseReport_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxMobilePurchase.Checked==true || cbxFlexiPurchaseReport.Checked==true || cbxCouponPurchaseReport.Checked==true || cbxSimPurchaseReport.Checked==true)
				{
					cbxPurchase.Checked=true;
				}
				else
				{
					cbxPurchase.Checked=false;
				}
				isCheck=true;
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Parent box for the four sales report boxes, with the same isCheck rule as cbxPurchase. A
		/// user change is copied to the children; a change made by a child handler is not.
		/// </summary>
		private void cbxSales_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(isCheck==true)
				{
					if(cbxSales.Checked==true)
					{
						cbxMobileAndAccessorySalesReport.Checked=true;
						cbxFlexiSalesReport.Checked=true;
						cbxCouponSalesReport.Checked=true;
						cbxSimActivationReport.Checked=true;
					}
					else
					{
						cbxMobileAndAccessorySalesReport.Checked=false;
						cbxFlexiSalesReport.Checked=false;
						cbxCouponSalesReport.Checked=false;
						cbxSimActivationReport.Checked=false;
					}
				}
				// The scan uses cbxPurchase's container, so cbxReportAll is judged over that
				// container's boxes whichever parent changed.
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}	
		}

		/// <summary>
		/// Sets cbxSales to the OR of its four report boxes. isCheck is lowered around the
		/// assignment so cbxSales's handler does not copy the new state to the other three.
		/// </summary>
		private void cbxMobileAndAccessorySalesReport_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxMobileAndAccessorySalesReport.Checked==true || cbxFlexiSalesReport.Checked==true || cbxCouponSalesReport.Checked==true || cbxSimActivationReport.Checked==true)
				{
					cbxSales.Checked=true;
				}
				else
				{
					cbxSales.Checked = false;
				}
				isCheck=true;
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same sales parent update as the mobile and accessory handler.
		/// </summary>
		private void cbxFlexiSalesReport_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxMobileAndAccessorySalesReport.Checked==true || cbxFlexiSalesReport.Checked==true || cbxCouponSalesReport.Checked==true || cbxSimActivationReport.Checked==true)
				{
					cbxSales.Checked=true;
				}
				else
				{
					cbxSales.Checked = false;
				}
				isCheck=true;
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same sales parent update. Clearing the last checked sales report box clears cbxSales
		/// without touching its siblings.
		/// </summary>
		private void cbxCouponSalesReport_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxMobileAndAccessorySalesReport.Checked==true || cbxFlexiSalesReport.Checked==true || cbxCouponSalesReport.Checked==true || cbxSimActivationReport.Checked==true)
				{
					cbxSales.Checked=true;
				}
				else
				{
					cbxSales.Checked = false;
				}
				isCheck=true;
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same sales parent update, then the shared cbxReportAll recomputation.
		/// </summary>
		private void cbxSimActivationReport_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxMobileAndAccessorySalesReport.Checked==true || cbxFlexiSalesReport.Checked==true || cbxCouponSalesReport.Checked==true || cbxSimActivationReport.Checked==true)
				{
					cbxSales.Checked=true;
				}
				else
				{
					cbxSales.Checked = false;
				}
				isCheck=true;
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Parent box for the advance payment, attendance, bonus and deduction report boxes. It
		/// uses the same isCheck rule and the same cbxReportAll scan of cbxPurchase's container as
		/// the other parent handlers.
		/// </summary>
		private void cbxPayRoll_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(isCheck==true)
				{
					if(cbxPayRoll.Checked==true)
					{
						cbxAdvancePayementReport.Checked=true;
						cbxAttendanceReport.Checked=true;
						cbxBonusReport.Checked=true;
						cbxDeductionReport.Checked=true;
					}
					else
					{
						cbxAdvancePayementReport.Checked=false;
						cbxAttendanceReport.Checked=false;
						cbxBonusReport.Checked=false;
						cbxDeductionReport.Checked=false;
					}
				}
				bool tmp=true;
				foreach(Control c in cbxPurchase.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReportAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReportAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReportAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Sets cbxPayRoll to the OR of its four report boxes, like the other child handlers. It
		/// then recomputes cbxReport2SelectAll from its own container rather than cbxReportAll from
		/// cbxPurchase's container.
		/// </summary>
		private void cbxAdvancePayementReport_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				isCheck=false;
				if(cbxAdvancePayementReport.Checked==true || cbxAttendanceReport.Checked==true || cbxBonusReport.Checked==true || cbxDeductionReport.Checked==true)
				{
					cbxPayRoll.Checked=true;
				}
				else
				{
					cbxPayRoll.Checked=false;
				}
				isCheck=true;
				bool tmp=true;
				// Every CheckBox in this box's container except cbxReport2SelectAll decides that
				// box. One clear box stops the loop and clears it.
				foreach(Control c in cbxAdvancePayementReport.Parent.Controls)
				{
					if(c is CheckBox)
					{
						CheckBox ch=(CheckBox)c;
						if(ch.Name!=cbxReport2SelectAll.Name)
						{
							if(!ch.Checked)
							{
								isCheck=false;
								cbxReport2SelectAll.Checked=false;
								tmp=false;
								break;
							}
						}
					}
				}
				if(tmp)
				{
					isCheck=false;
					cbxReport2SelectAll.Checked=true;
				}
				isCheck=true;
			}
			catch(Exception ex)
			{
				// Only the message text is shown. isCheck stays false if the failure came after it
				// was lowered.
				MessageBox.Show(ex.Message);
			}
		}
	}
}
