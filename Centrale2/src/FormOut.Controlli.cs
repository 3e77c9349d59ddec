/*
 * Part of the output-configuration form. It sets the captions of its controls from the shared
 * string table, reacts to combo and checkbox changes, and writes the edited output back into
 * _SP_RAMGlobale when the form closes. It can also clear the output's activation groups and the
 * triggers listed for it. The `type` string picks the record the form edits (device, Nac-style
 * output, phone action or expansion line). nCent, nLoop, nScheda and index locate that record, and
 * every method here uses the same fields to reach it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using myLib;
using globaldef;
using static Centrale2.general;

namespace Centrale2
{
	public partial class FormOut : System.Windows.Forms.Form
	{
		public void ImpostaLingua()
		{
			// Each caption is looked up by a section number and a string id. The two group buttons
			// below read section 15019, and all the other controls read 15009.
			grpAttivazioni.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,141,true );
			ckEscludiOnSounder .Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,142,true );
			ckbEscludiSoloGruppoSirene.Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,186,true );
			rbActiveTrigger2.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,143,true );
			rbActiveTrigger1.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,144,true );
			btnOutSignal.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,145,true );
			btMask.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,146,true );
			groupBox3.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,147,true );
			lblPunto.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,148,true );
			lblLoop.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,149,true );
			lblZona.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,150,true );
			groupBoxPattern.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,151,true );
			btIntermittenze.Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,152,true );
			groupOtherActive.Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,153,true );
			btNewTrigger.Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,154,true );
			btNewGruppo.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,155,true );
			groupBoxTipo.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,156,true );
			lblEnduranceUm.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,157,true );
			lblEndurance.Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,158,true );
			groupOption .Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,159,true );
			ckbExitTacita .Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,160,true );
			ckbExitInvertita.Text=StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,161,true );
			groupBoxDescr.Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,162,true );
			btOk.Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,163,true );
			btExistGroup .Text =StringheFunct.CercaStringa(15019,_DatiGlobali.StringheGlobali,104,true );
			btDelAttivazioni .Text =StringheFunct.CercaStringa(15019,_DatiGlobali.StringheGlobali,105,true );
			ckbOutputCombinatoreAllarme.Text =StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,187,true );
			
		}
		private void cmbTipo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The endurance field is enabled only while the second type entry (index 1) is
			// selected; no selection (-1) or any other entry disables it.
			updEndurance.Enabled=(cmbTipo.SelectedIndex==1);
		}

		private void cmbZona_SelectedValueChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Does the same save as the Device branch of the close handler, in the same order: first
		/// the record from the form, then its activation.
		/// </summary>
		public void SpaginaDevice()
		{
			FormToUnaUscitaDevice();
			SetActivationDevice();
		}

		/// <summary>
		/// Closing is where edits are saved, so any path that closes the form commits its contents.
		/// Nac, StazAlim and StazEsti share one path. For ExpansionIO and Action the parent form is
		/// closed as well. A `type` not listed here saves nothing.
		/// </summary>
		private void FormOut_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(type=="Device")
			{

				FormToUnaUscitaDevice();
				SetActivationDevice();
			}
			else if(type=="Nac")
			{							
				SetActivatioNacs();
				FormToUnaUscitaNac(index);
			}
			else if(type=="StazAlim")
			{				
				SetActivatioNacs();
				FormToUnaUscitaNac(index);
			}
			else if(type=="StazEsti")
			{				
				SetActivatioNacs();
				FormToUnaUscitaNac(index);
			}
			else if(type=="ExpansionIO")
			{
				SetActivatioI_O();
				FormToUnaI_O(index);
				father.Close();
			}
			else if(type=="Action")
			{
				
				FormToUnaAction(index);
				SetActivatioAction();
				father.Close();
			}
		}

		private void btIntermittenze_Click(object sender, System.EventArgs e)
		{
			// The shared configuration and globals are passed by reference, so the modal dialog
			// works on the same data; nCent must be set before ShowDialog.
			FormIntermittenze F=new FormIntermittenze(ref _SP_RAMGlobale,ref _DatiGlobali);
			F.Icon=this.Icon;
			F.nCent=nCent;
			F.ShowDialog();
		}


		private void btOk_Click(object sender, System.EventArgs e)
		{
			// Only closes the form; saving happens in FormOut_FormClosed, which the close
			// triggers.
			Close();
		}

		private void cmbLoop_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if(cmbLoop.SelectedValue!=null)
			{
				// While a data binding is being set up, SelectedValue can be the bound row itself,
				// whose ToString is this type name; such values and the "-1" entry are skipped.
				// Convert.ToByte throws on any other value that is not a number from 0 to 255.
				if(cmbLoop.SelectedValue.ToString()!="System.Data.DataRowView")
				{
					if(cmbLoop.SelectedValue.ToString()!="-1")
					{
						riempiComboPoint(nCent,Convert.ToByte(cmbLoop.SelectedValue.ToString()),ref cmbPunto);
					}			
				} 

			}
		}

		/// <summary>
		/// Clears the three activation groups of the current record. 255 marks an empty group, and
		/// each group's FollowSignal bit is cleared with it: Group1 goes with bit 2, Group2 with
		/// bit 1, Group3 with bit 0. Device records also lose InputOption bit 6. Types not handled
		/// here are left unchanged.
		/// </summary>
		public void EliminaTuttiGruppoUscita()
		{
			if(type=="Device")
			{
				_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1=255;
				_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal=myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 2, false );
				_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2=255;
				_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal=myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 1, false );
				_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3=255;
				_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal=myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 0, false );
				_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption=myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption, 6, false );

			}
			if(type=="Nac" || type=="StazEsti" || type=="StazAlim")
			{

				// The record is copied into T, changed and stored back into the same slot, so the
				// changes reach the array even if the record is a value type. StazEsti and
				// StazAlim also need nScheda.
				general.T_NacPrg T=new general.T_NacPrg();
				if(type=="Nac") T= _SP_RAMGlobale.Nacs[nCent].Nac[index];
				else if(type=="StazEsti") T= _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index];
				else if(type=="StazAlim") T= _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index];

				T.Group1=255;
				T.FollowSignal=myLib.general.SetBit(T.FollowSignal, 2, false );
				T.Group2=255;
				T.FollowSignal=myLib.general.SetBit(T.FollowSignal, 1, false );
				T.Group3=255;
				T.FollowSignal=myLib.general.SetBit(T.FollowSignal, 0, false );
				if(type=="Nac") _SP_RAMGlobale.Nacs[nCent].Nac[index]=T;
				else if(type=="StazEsti") _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index]=T;
				else if(type=="StazAlim") _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index]=T;
			}

			if(type=="Action")
			{

				// For phone actions the groups sit in attivazione.Logica, which is read, changed
				// and written back whole.
				general.T_attivazionexlogica T=new general.T_attivazionexlogica();
				T=_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica;

				T.Group1=255;
				T.FollowSignal=myLib.general.SetBit(T.FollowSignal, 2, false );
				T.Group2=255;
				T.FollowSignal=myLib.general.SetBit(T.FollowSignal, 1, false );
				T.Group3=255;
				T.FollowSignal=myLib.general.SetBit(T.FollowSignal, 0, false );

				_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica=T;
			}

			if(type=="ExpansionIO")
			{
				// For expansion lines the group fields are inside ByNac.
				general.T_ExpansionLinePrg T=new general.T_ExpansionLinePrg();
				T=_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index];

				T.ByNac.Group1=255;
				T.ByNac.FollowSignal=myLib.general.SetBit(T.ByNac.FollowSignal, 2, false );
				T.ByNac.Group2=255;
				T.ByNac.FollowSignal=myLib.general.SetBit(T.ByNac.FollowSignal, 1, false );
				T.ByNac.Group3=255;
				T.ByNac.FollowSignal=myLib.general.SetBit(T.ByNac.FollowSignal, 0, false );


				_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index]=T;
			}
		}

		private void btExistGroup_Click(object sender, System.EventArgs e)
		{
			
			
			FormListaGruppi F=new FormListaGruppi(ref _SP_RAMGlobale,ref _DatiGlobali,_Cliente);
			F.Icon=this.Icon;
			F.nCent=nCent;
			F.type=type;
			F.index=index;
			F.nScheda=nScheda;
			F.nLoop=nLoop;
			F.ShowDialog();
			// After the group list dialog closes, the group list is rebuilt and the new-group
			// button is enabled or disabled to match the record. For ExpansionIO the type and
			// pattern combos are filled first and then the record is shown again. Other types only
			// get the list refresh.
			GroupEffettiLoopPunto(nCent,index,nLoop);
			if(type=="Device")
			{
				btNewGruppo.Enabled=createGroupDevice(nCent,nLoop,index);
			}
			else if(type=="Nac")
			{
				btNewGruppo.Enabled=createGroupNac(nCent,index);
			}
			else if(type=="ExpansionIO")
			{
				riempiComboTipo(ref cmbTipo);
				riempiComboPattern(ref cmbPattern);
				UnaI_OToForm(index);
			}
			

		}

		private void btDelAttivazioni_Click(object sender, System.EventArgs e)
		{
			DialogResult ret;
			ret=MessageBox.Show(StringheFunct.CercaStringa(15008,_DatiGlobali.StringheGlobali,172,true )  , "",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if(ret==DialogResult.Yes)
			{

					// The record's groups are cleared before its listed triggers are reset.
					EliminaTuttiGruppoUscita();

				DataTable  T=new DataTable();
				T=(DataTable)lBoxGruppiTrigger.DataSource;
				for(int i=0;i<T.Rows .Count ;i++)
				{
					// Trigger rows are recognised by a "T" in the first column, and the text after
					// the first character is parsed as the trigger number. Example: "T12" gives
					// Substring(1, 2) = "12", so n = 12. Rows that do not parse, or give a number
					// outside 0 to 499, are skipped.
					if(T.Rows[i][0].ToString().Contains("T"))
					{
						Int32 n=1000;

						if(Int32.TryParse(T.Rows[i][0].ToString().Substring (1,T.Rows[i][0].ToString().Length -1),out n))
						{
							if(n>=0)
							{
								if(n<500)
								{
									// 255 is written to the trigger's output, event, panel, zone
									// and point fields.
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Uscita.loop=255;
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Uscita.address=255;
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Event_start=255;
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Panel=255;
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Zona.Start=255;
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Zona.End=255;
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Punto.Loop=255;
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Punto.Address.Start=255;
									_SP_RAMGlobale.Triggers[nCent].Trigger[n].Punto.Address.Start=255;
									
								}
							}
						}
					}
				}
				// Rebuilds the list so it shows the cleared state.
				GroupEffettiLoopPunto(nCent,index,nLoop);
			}

		}

		/// <summary>
		/// Binds the combo to zones from Da up to 239. "N°" holds the zone number as the value and
		/// the zone label is shown. Example: Da = 10 gives rows 10 to 239, which is 230 entries; Da
		/// of 240 or more gives an empty list.
		/// </summary>
		public void riempiComboZoneRangeDaA(ref System.Windows.Forms.ComboBox cmb, byte nCent,byte Da)
		{
			System.Data.DataSet myDataSetP=new DataSet();
			myDataSetP.Tables.Add();

			System.Data.DataColumn myDataColumn1=new DataColumn ("N°",Type.GetType ("System.String"));
			System.Data.DataColumn myDataColumn2=new DataColumn ("Descrizione",Type.GetType ("System.String"));
			myDataSetP.Tables[0].Columns.Add (myDataColumn1);
			myDataSetP.Tables[0].Columns.Add(myDataColumn2);
			for(int i=Da;i<240;i++)
			{
				Object []row=new object[2];
				row[0]=i;
				row[1]=_SP_RAMGlobale.Zone[nCent].Zona[i].Label;
				myDataSetP.Tables[0].Rows.Add (row);
			}


			cmb.DataSource=myDataSetP.Tables[0];
			cmb.DisplayMember="Descrizione";
			cmb.ValueMember="N°";
		}
		private void cmbZonaOutActivate_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			byte n=0;
			// Once a start zone is chosen, the end combo is enabled and lists only zones from that
			// number on. A value that is not a byte falls back to the full zone list.
			if(byte.TryParse(cmbZonaOutActivate.SelectedValue.ToString(),out n))
			{
				cmbZonaOutActivateAl.Enabled=true;
				riempiComboZoneRangeDaA(ref cmbZonaOutActivateAl,nCent,n);
			}
			else
			{
				riempiComboZone(ref cmbZonaOutActivateAl, nCent);
			}			
		}

		private void ckEscludiOnSounder_CheckedChanged(object sender, EventArgs e)
		{
			if(type=="Device")
			{
				// Only for devices: the sirens-only option can be used only while the main
				// exclusion is checked. Unchecking the main exclusion also clears the sirens-only
				// option, so it is never left set while disabled.
				ckbEscludiSoloGruppoSirene.Enabled= ckEscludiOnSounder.Checked;
				if(!ckEscludiOnSounder.Checked) ckbEscludiSoloGruppoSirene.Checked=false;
			}
		}
	}
}
