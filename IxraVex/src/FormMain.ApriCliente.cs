/*
 * Opens customer sessions in the main window. A menu handler asks a dialog for a new solution's
 * TipoCentrale, model and firmware and passes them to nuovoCliente. apriCliente builds a tab for
 * one customer slot, titles it, and embeds the matching editor form, bound by reference to the
 * slot's ArrayClienti entry, DatiGlobali and a RAM array of that TipoCentrale family.
 * SearchFreeCliente finds an unused slot among ten by looking for an IndiceInTabControl of -1, the
 * value apriCliente overwrites with the slot index. ArrayClienti and Talmenex_Form share the slot
 * as index, and each tab's Tag leads back to that slot.
 */
namespace IxraVex
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml.Serialization;
	
	using Translator;
	
	using Centrale1;
	using Centrale2;
	using Centrale3;
	using Centrale4;
	using Centrale5;
	using Centrale6;
	using Centrale7;
		
	using Personal;
	using myLib;
	using globaldef;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinTabControl;
	
	using DbManager;
	using Infragistics.Win.UltraWinExplorerBar;
	
	public partial class FormMain : Form
	{
		#region funzioni Menu
		
		/// <summary>
		/// Open customers are capped at ten tabs, matching the ten slots SearchFreeCliente scans,
		/// so at ten or more tabs the click does nothing. Otherwise the dialog, given DatiGlobali
		/// by reference, supplies TipoCentrale, model and firmware. A cancelled dialog or a
		/// TipoCentrale of -1 ends without creating a customer.
		/// </summary>
		void linkLabel2_Click(object sender, EventArgs e)
		{
			
			if (ultraTabControl1.Tabs.Count>=10)
			{
				//non è possibile creare un altro cliente
				return;
			}
			
			frmNuovaSoluzione f=new frmNuovaSoluzione(ref DatiGlobali);
			if (f.ShowDialog()==DialogResult.OK)
			{
				short LocalTipoCentrale=f._TipoCentrale;
				short LocalModello=f._Modello;
				short LocalFirmware=f._Firmware;
				if (LocalTipoCentrale!=-1)
				{
					switch (LocalTipoCentrale)
					{
						// For TalmenexGSM, models 0, 1 and 2 go with Centrale1 and any other model
						// with Centrale6, the same split apriCliente makes when it picks the
						// editor form.
						case ((short)Costanti.TipoCentrale.TalmenexGSM):
							//TalmenexGSM
							
							if (LocalModello==0 || LocalModello==1 || LocalModello==2)
							{
								Centrale1.general temp1 =new Centrale1.general();
							}
							else
							{
								Centrale6.general temp6 =new Centrale6.general(DatiGlobali, "");
							}
							
							break;
						case ((short)Costanti.TipoCentrale.SmartLoop):
							//SmartLoop
							Centrale2.general temp2 = new Centrale2.general();
							
							break;
						case ((short)Costanti.TipoCentrale.SmallLoop):
							//SmallLoop
							Centrale3.general temp3 = new Centrale3.general((byte)0);
							
							break;
						case ((short)Costanti.TipoCentrale.SmartLine):
							//SmartLine
							Centrale4.general temp4 = new Centrale4.general();
							
							break;
						case ((short)Costanti.TipoCentrale.SmartLiving):
							//SmartLiving
							Centrale5.general temp5 = new Centrale5.general((byte)0, DatiGlobali, "");
							
							break;
						// SmartLiving1000 replaces the dialog's model with 2, so nuovoCliente
						// receives 2 whatever was chosen.
						case ((short)Costanti.TipoCentrale.SmartLiving1000):
							//SmartLiving1000
							LocalModello = 2;
							Centrale7.general temp7 = new Centrale7.general((byte)0, DatiGlobali, "");
							
							break;
					}
					
					nuovoCliente(LocalTipoCentrale, LocalModello, LocalFirmware);
				}
			}
		}
		
		
		//nella sotto-finestra da aprire i dati di anagrafica , programmazione , ... sono già stati caricati
		//nell'array di matrici contenente tutti i dati del cliente
		//la sotto-finestra ha un collegamento diretto con l'array, può modificarlo durante l'esecuzione
		
		private void apriCliente(int PosCliente)
		{
			System.Windows.Forms.Application.DoEvents();
			// The page is added to the tab control's Controls, and every later step addresses
			// Tabs[Count - 1] as this customer's tab. ArrayClienti[PosCliente] is expected to be
			// filled already.
			Infragistics.Win.UltraWinTabControl.UltraTabPageControl pagina = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			ultraTabControl1.Controls.Add(pagina);
			
			// The title is the TipoCentrale name, then, for TalmenexGSM and SmartLiving only, the
			// model name from modello[Modello], then the encoded firmware and the customer name
			// after " - ". TipoCentrale indexes DatiGlobali.TipiCentrale and imageList1 directly,
			// so the image list order has to follow the TipoCentrale values.
			switch (ArrayClienti[PosCliente].TipoCentrale)
			{
				case ((short)Costanti.TipoCentrale.TalmenexGSM):
				case ((short)Costanti.TipoCentrale.SmartLiving):
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].nome + " " + DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].modello[ArrayClienti[PosCliente].Modello] + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale ) + " - " + ArrayClienti[PosCliente].Nome;
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[ArrayClienti[PosCliente].TipoCentrale];
					break;
				// SmartLiving1000 gets no model part in its title and reuses the SmartLiving icon
				// instead of an image at its own index.
				case ((short)Costanti.TipoCentrale.SmartLiving1000):
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].nome + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale ) + " - " + ArrayClienti[PosCliente].Nome;
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[(int)Costanti.TipoCentrale.SmartLiving];
					break;
				default:
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].nome + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale ) + " - " + ArrayClienti[PosCliente].Nome;
					ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[ArrayClienti[PosCliente].TipoCentrale];
					break;
			}
			
			// The tab Tag holds the customer slot index, so later code can map a tab back to its
			// entry in ArrayClienti and Talmenex_Form.
			ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = PosCliente;
			
			// IndiceInTabControl therefore holds the slot index, not the tab's position. Any value
			// other than -1 marks the slot as taken for SearchFreeCliente. For example, opening
			// slot 3 sets it to 3 even when it is the only tab.
			ArrayClienti[PosCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);
			
			switch (ArrayClienti[PosCliente].TipoCentrale)
			{
				// TalmenexGSM picks one of three editors by model. Model 2 gives Cen1MainForm_p
				// and model 0 or 1 gives Cen1MainForm. Any other model gives Centrale6.formMain,
				// which takes TalmenexGsmPlus_Ram instead of TalmenexGsm_Ram and also gets the tab
				// control and the toolbar manager by reference.
				case ((short)Costanti.TipoCentrale.TalmenexGSM):
					if (ArrayClienti[PosCliente].Modello == 2)
					{
						Talmenex_Form[PosCliente] = new Centrale1.Cen1MainForm_p(ref ArrayClienti[PosCliente], ref DatiGlobali, ref TalmenexGsm_Ram[ArrayClienti[PosCliente].IndiceInStruttura]);
						// TopLevel must be false before the form goes into the page's Controls,
						// because Windows Forms refuses to add a top-level form as a child
						// control.
						Talmenex_Form[PosCliente].TopLevel = false;
						// Clearing first leaves the editor as the page's only child.
						pagina.Controls.Clear();
						pagina.Controls.AddRange(new Control[]{Talmenex_Form[PosCliente]});
						// Pending messages are processed before the editor's handle is passed to
						// LockWindowUpdate and the form is shown. Every branch below repeats this
						// same order.
						System.Windows.Forms.Application.DoEvents();
						LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
						Talmenex_Form[PosCliente].Show();
					}
					else if (ArrayClienti[PosCliente].Modello == 1 || ArrayClienti[PosCliente].Modello == 0)
					{
						Talmenex_Form[PosCliente] = new Centrale1.Cen1MainForm(ref ArrayClienti[PosCliente], ref DatiGlobali, ref TalmenexGsm_Ram[ArrayClienti[PosCliente].IndiceInStruttura]);
						Talmenex_Form[PosCliente].TopLevel = false;
						pagina.Controls.Clear();
						pagina.Controls.AddRange(new Control[]{Talmenex_Form[PosCliente]});
						System.Windows.Forms.Application.DoEvents();
						LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
						Talmenex_Form[PosCliente].Show();
					}
					else
					{
						Talmenex_Form[PosCliente] =new Centrale6.formMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref TalmenexGsmPlus_Ram[ArrayClienti[PosCliente].IndiceInStruttura], ref ultraTabControl1, ref ultraToolbarsManager1);
						Talmenex_Form[PosCliente].TopLevel = false;
						pagina.Controls.Clear();
						pagina.Controls.AddRange(new Control[]{Talmenex_Form[PosCliente]});
						System.Windows.Forms.Application.DoEvents();
						LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
						Talmenex_Form[PosCliente].Show();
					}
					break;
				case ((short)Costanti.TipoCentrale.SmartLoop):
					// Each family keeps its own RAM array, indexed by IndiceInStruttura, while the
					// editor array Talmenex_Form is indexed by the slot.
					Talmenex_Form[PosCliente] = new Centrale2.SP_Main2(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmartLoop_Ram[ArrayClienti[PosCliente].IndiceInStruttura]);
					Talmenex_Form[PosCliente].TopLevel = false;
					pagina.Controls.Clear();
					pagina.Controls.AddRange(new Control[]{Talmenex_Form[PosCliente]});
					System.Windows.Forms.Application.DoEvents();
					LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
					Talmenex_Form[PosCliente].Show();
					break;
				case ((short)Costanti.TipoCentrale.SmallLoop):
					Talmenex_Form[PosCliente] = new Centrale3.FrmMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmallLoop_Ram[ArrayClienti[PosCliente].IndiceInStruttura]);
					Talmenex_Form[PosCliente].TopLevel = false;
					pagina.Controls.Clear();
					pagina.Controls.AddRange(new Control[]{Talmenex_Form[PosCliente]});
					System.Windows.Forms.Application.DoEvents();
					LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
					Talmenex_Form[PosCliente].Show();
					break;
				case ((short)Costanti.TipoCentrale.SmartLine):
					Talmenex_Form[PosCliente] = new Centrale4.FrmMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmartLine_Ram[ArrayClienti[PosCliente].IndiceInStruttura]);
					Talmenex_Form[PosCliente].TopLevel = false;
					pagina.Controls.Clear();
					pagina.Controls.AddRange(new Control[]{Talmenex_Form[PosCliente]});
					System.Windows.Forms.Application.DoEvents();
					LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
					Talmenex_Form[PosCliente].Show();
					break;
				case ((short)Costanti.TipoCentrale.SmartLiving):
					// The SmartLiving and SmartLiving1000 editors also receive ultraTabControl1 by
					// reference, so they can act on the host's tabs.
					Talmenex_Form[PosCliente] = new Centrale5.formMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[PosCliente].IndiceInStruttura], ref ultraTabControl1);
					Talmenex_Form[PosCliente].TopLevel = false;
					pagina.Controls.Clear();
					pagina.Controls.AddRange(new Control[]{Talmenex_Form[PosCliente]});
					System.Windows.Forms.Application.DoEvents();
					LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
					Talmenex_Form[PosCliente].Show();
					break;
				case ((short)Costanti.TipoCentrale.SmartLiving1000):
					Talmenex_Form[PosCliente] = new Centrale7.formMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmartLiving1000_Ram[ArrayClienti[PosCliente].IndiceInStruttura], ref ultraTabControl1);
					Talmenex_Form[PosCliente].TopLevel = false;
					pagina.Controls.Clear();
					pagina.Controls.AddRange(new Control[]{Talmenex_Form[PosCliente]});
					System.Windows.Forms.Application.DoEvents();
					LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
					Talmenex_Form[PosCliente].Show();
					break;
			}
			// The menu is refreshed for the new tab only after its editor has been created and
			// shown.
			refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
		}

		
		/// <summary>
		/// Returns the lowest slot from 0 to 9 whose IndiceInTabControl is -1, or -1 when all ten
		/// are taken. For example, with slots 0 and 1 opened by apriCliente and slot 2 still at -1,
		/// it returns 2.
		/// </summary>
		short SearchFreeCliente()
		{
			for (short i=0; i<10; i++)
			{
				if (ArrayClienti[i].IndiceInTabControl==-1)
				{
					return i;
				}
			}
			
			return -1;
		}
		
		#endregion
		
	}
}
