/*
 * Moves groups of settings between the panel's memory and the in-memory settings structure over
 * the serial port, as pairs of read and write methods that share one byte layout per group. Each
 * method returns false at once when PortaSeriale is 255. Otherwise it looks up the panel address
 * of each block with MappaRam, then calls read_d_d or write_d_d. A return code of 0 means success,
 * and any other code stops the sequence. Reads fill the structure passed by ref only after the
 * data arrives, and writes pack the structure into byte buffers in the same order that the
 * matching read unpacks them. Every method shows the progress bar while it works and hides it on
 * each return path that follows that check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using myLib;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

using System.Text;

/************************************************************************************************
'*	FILE:		Comm.cs
'*	DATA CREAZIONE:	25/06/2004
'*	FUNZIONAMENTO:	Contiene tutte le azioni command che richiamano la DLL di communicazoine.
'*	DATA MODIFICA:	25/06/2004
'***********************************************************************************************/


namespace Centrale6
{
	partial class Comm
	{
        //************************************************************************
        //*	NAME:		 LeggiComandodachiamata()
        //*	FUNZIONAMENTO:	Legge il valore del'intera struttura di enumerazione del telefono
        //*	ARGOMENTI:	_ram:contiene le variabili da leggere dalla flash
        //*						pb1: progressbar per mostrare l'avanzamento 
        //*	RETURN:	Ritorna false o true in base se è andato tutto bene
        //*	DATA MODIFICA:	30/06/2004
        //*	DATA MODIFICA:	07/09/2004
        //*******************************************************************************
        public bool LeggiComandodachiamata(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			// Stays 255 until the first transfer, so any path that returns early still carries a
			// nonzero code.
			byte ret=255;

			// The port check comes before the progress bar is touched, so this early false leaves
			// the bar as it was and shows no error message.
			if (this.PortaSeriale==255) 
				return false;	
			else
			{
				// One buffer holds every phone record back to back, with MAX_STRUCT_NUM_TEL_SL
				// bytes per record, so record n starts at n*MAX_STRUCT_NUM_TEL_SL.
				byte[] pb=new byte[(int)general.MAX_NUM_NUMTEL_SL];
				byte[] bitf=new byte[1];

				//Lettura numeri di telefono
				pb1.Maximum=general.MAX_N_TEL_SLINK+23;
				// The bar advances once per record, then three more times after the loop and the
				// second read, so it does not always reach the Maximum set above before it is
				// hidden.
				pb1.Visible=true;
				pb1.Minimum=0;
				pb1.Value=0;

				// The whole table comes over in a single transfer, and the records are decoded
				// only if that transfer returns 0.
				ret=read_d_d(pb,(int)general.MAX_NUM_NUMTEL_SL,MappaRam("df_num_tel_for_macro"),254,PortaSeriale);
				if (ret==0)
				{
					for (byte lung=0;lung<general.MAX_N_TEL_SLINK;lung++)
					{
						pb1.Value+=1;

						// Bytes 0 to 19 of a record hold the dialled number, one character per
						// byte.
						for (byte c=0;c<20;c++)
						{
							// Keeps only '+' (43) and the digits '0' to '9' (48 to 57), and turns
							// any other byte into 0. For example, a stored 0x2D ('-') or a blank
							// 0xFF byte becomes 0, so the number ends there.
							if ((pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+c]==43)|(((pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+c]>=48)&(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+c]<=57))))
							{
								_ram.AzioniGsm_AzioniGSM[lung].numero[c]=pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+c];
							}
							else
							{
								_ram.AzioniGsm_AzioniGSM[lung].numero[c]=0;
							}					
						}
						// Record layout continues: byte 20 is code_index, bytes 21 to 36 are the
						// 16-byte description, byte 37 is macro_index and byte 38 is the option
						// bit field.
						_ram.AzioniGsm_AzioniGSM[lung].code_index=pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+20];
						
						// The description bytes are copied out into their own 16-byte array
						// because byteToStrSlink takes a buffer and a length rather than an
						// offset.
						byte[] desc=new byte[16];
						for (byte c=0;c<16;c++)
						{
							desc[c]=pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+c];
						}
						byteToStrSlink(desc,16, ref _ram.AzioniGsm_AzioniGSM[lung].descrizione);

						// Offset 21+16 is 37, the byte just after the description.
						_ram.AzioniGsm_AzioniGSM[lung].macro_index=pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16];

						// The four options are bits 0 to 3 of byte 38, each stored as 1 or 0.
						// ScriviComandodachiamata packs them back into the same bit positions.
						_ram.AzioniGsm_AzioniGSM[lung].opzioni.deviazione=Convert.ToByte(myLib.general.IsBitSet(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1],0));
						_ram.AzioniGsm_AzioniGSM[lung].opzioni.lista_nera_in= Convert.ToByte(myLib.general.IsBitSet(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1],1));
						_ram.AzioniGsm_AzioniGSM[lung].opzioni.lista_nera_out= Convert.ToByte(myLib.general.IsBitSet(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1],2));
						_ram.AzioniGsm_AzioniGSM[lung].opzioni.rifiuta= Convert.ToByte(myLib.general.IsBitSet(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1],3));						
					}
					// The call-forward flag is a separate single byte, read only after the table
					// has been decoded, so a failure here leaves the table already updated in
					// _ram.
					pb1.Value+=1;
					
					ret=read_d_d(bitf,1,MappaRam("df_ricevi_deviati"),254,PortaSeriale);
					pb1.Value+=1;
					if (ret==0)
					{
						pb1.Value+=1;
						_ram.AzioniGsm_AltriPar.ricevi_deviati=bitf[0];
					}
					else
					{
						// A failed second read reports its code and returns false, but the phone
						// records decoded above stay in _ram.
						MessaggioErrore(ret, 0);
						pb1.Visible=false;
						return false;
					}
				}
				else
				{
					MessaggioErrore(ret, 0);
					pb1.Visible=false;
					return false;
				}
				pb1.Visible=false;
				return true;
			}
		}


		//************************************************************************
		//*	NAME:		 ScriviComandodachiamata()
		//*	FUNZIONAMENTO:	Scrive il valore del'intera struttura di enumerazione del telefono
		//*	ARGOMENTI:	_ram:contiene le variabili da scrivere con definizioni
		//* RETURN: ritorna FALSE or TRUE in base se è andata a buon fine
		//*	DATA MODIFICA:	24/06/2004
		//*	DATA MODIFICA:	28/07/2004
		//*******************************************************************************
		public bool ScriviComandodachiamata(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte ret=255;
			if (this.PortaSeriale==255) 
				return false;
			else
			{
				// The bar is hidden before its range is reset, then shown again once the range is
				// set.
				pb1.Visible=false;
				byte[] pb=new byte[(int)general.MAX_NUM_NUMTEL_SL];
				byte[] bitf=new byte[1];

				// The range equals the buffer size, but the loop adds 23 steps per record (20 for
				// the number, then one each for code_index, macro_index and the options). The two
				// match only when the buffer size is 23 times the record count.
				pb1.Maximum=(int)general.MAX_NUM_NUMTEL_SL;
				pb1.Minimum=0;
				pb1.Value=0;
				pb1.Visible=true;
				
				byte[] descrizione=new byte[16];


				// Builds the whole table in memory first and sends it in one write_d_d call after
				// the loop.
				for (byte lung=0;lung<general.MAX_N_TEL_SLINK;lung++)
				{
					//Salvo il numero
					for (byte c=0;c<20;c++)
					{
						// The 20 number bytes are copied as they are, with no filtering of the '+'
						// and digit characters that the read applies.
						pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+c]=_ram.AzioniGsm_AzioniGSM[lung].numero[c];					
						pb1.Value+=1;
					}
					// Offsets here mirror LeggiComandodachiamata: 20 is code_index, 21 to 36 is
					// the description, 37 is macro_index and 38 is the options.
					pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+20]=_ram.AzioniGsm_AzioniGSM[lung].code_index;
					pb1.Value+=1;

					//Salvo la descrizione 
					descrizione=MyGetBytes(_ram.AzioniGsm_AzioniGSM[lung].descrizione);
					// A description shorter than 16 bytes is padded with 0, and anything past 16
					// bytes is dropped. For example, a 5-byte description fills offsets 21 to 25,
					// and 26 to 36 become 0.
					for (byte c=0;c<16;c++)
					{
						if (c<descrizione.Length)
							pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+c]=descrizione[c];
						else
							pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+c]=(byte)0;
					}

					//Salvo il macro index
					pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16]=_ram.AzioniGsm_AzioniGSM[lung].macro_index;
					// The options byte starts at 0 in the freshly allocated buffer, so after the
					// four SetBit calls below only bits 0 to 3 can be set.
					pb1.Value+=1;

					//Salvo le opzioni per il telefono
					pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1]=myLib.general.SetBit(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1],0,Convert.ToBoolean(_ram.AzioniGsm_AzioniGSM[lung].opzioni.deviazione));
					pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1]=myLib.general.SetBit(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1],1,Convert.ToBoolean(_ram.AzioniGsm_AzioniGSM[lung].opzioni.lista_nera_in));
					pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1]=myLib.general.SetBit(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1],2,Convert.ToBoolean(_ram.AzioniGsm_AzioniGSM[lung].opzioni.lista_nera_out));
					pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1]=myLib.general.SetBit(pb[lung*(int)general.MAX_STRUCT_NUM_TEL_SL+21+16+1],3,Convert.ToBoolean(_ram.AzioniGsm_AzioniGSM[lung].opzioni.rifiuta));
					pb1.Value+=1;

					// Pauses 40 ms per record while the buffer is being filled, before anything is
					// sent.
					System.Threading.Thread.Sleep(40);			
				}
				
				// A failed write returns false with no MessaggioErrore, unlike the read methods.
				ret=write_d_d(pb,(int)general.MAX_NUM_NUMTEL_SL, MappaRam("df_num_tel_for_macro"),254,PortaSeriale);
				if (ret==0)
				{
					bitf[0]=_ram.AzioniGsm_AltriPar.ricevi_deviati;
					// Sent only after the table write succeeds, so a failure here leaves the new
					// table on the panel with the old call-forward flag.
					ret=write_d_d(bitf,1,MappaRam("df_ricevi_deviati"),254,PortaSeriale);
					if (ret==0) 
					{
						pb1.Visible=false;
						return true;
					}
					else
					{
						pb1.Visible=false;
						return false;
					}
				}
				else
				{
					pb1.Visible=false;
					return false;
				}
			}
		}


		//********************************************************************
		//* FUNZIONE:	LeggiAltriParNexus()
		//* FUNZIONAMENTO:	Legge il valore degli altri parametri di nexus richiesta credito
		//* ARGOMENTI:	_ram
		//* RETURN:
		//*	DATA MODIFICA:	10/02/2005
		//*********************************************************************
		public bool LeggiAltriParNexus(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte ret=255;

			if (this.PortaSeriale==255) 
				return false;
			else
			{
				byte[] pb=null;

				pb1.Visible=true;
				pb1.Maximum=3;
				pb1.Minimum=0;
				pb1.Value=0;

				// One read covers four adjacent size constants starting at df_TEMP_REQ_CREDIT, and
				// the code decodes the request parameters from byte 2 of that same block.
				pb=new byte[(int)general.MAX_NUM_REQ_CREDITO + (int)general.MAX_NUM_OPT_REQ_CREDITO+(int)general.MAX_NUM_LIMITE_CREDITO+(int)general.MAX_NUM_PAR_REQ_CREDITO];
				int dim=(int)(general.MAX_NUM_REQ_CREDITO + (int)general.MAX_NUM_OPT_REQ_CREDITO +(int)general.MAX_NUM_LIMITE_CREDITO +(int)general.MAX_NUM_PAR_REQ_CREDITO);
				ret=read_d_d(pb,dim,MappaRam("df_TEMP_REQ_CREDIT"),254,PortaSeriale);
				if (ret==0)
				{
					pb1.Value+=1;
					// c tracks the decode offset. After the three single bytes the credit strings
					// start at offset 3.
					int c=0;
					//INTERVALLO
					_ram.AzioniGsm_AltriPar.intervallorichcre=pb[0];
					c+=1;
					
					// OPZIONI
					_ram.AzioniGsm_Opzioni.option_req_credit=pb[1];
					c+=1;

					//PARAMETRI CREDITO
					_ram.AzioniGsm_Credito[0].credit_byte=pb[2];
					c+=1;

					// The offsets run as follows: 50 bytes at 3 to 52 for number and message, 20
					// bytes at 53 to 72 for the reply number, and 30 bytes at 73 to 102 for the
					// reply message.
					for (byte lun=0;lun<50;lun++)
					{
						// Only entry 0 of AzioniGsm_Credito is filled by this read, while
						// ScriviAltriParNexus writes MAX_STRUCT_CREDITO_NEXUS entries.
						_ram.AzioniGsm_Credito[0].num_e_mess_richiesta[lun]=pb[lun+c];
					}
					c+=50;

					for (byte lun=0;lun<20;lun++)
					{
						_ram.AzioniGsm_Credito[0].numero_risposta[lun]=pb[lun+c];
					}
					c+=20;

					for (byte lun=0;lun<30;lun++)
					{
						_ram.AzioniGsm_Credito[0].messaggio_risposta[lun]=pb[lun+c];
					}

					// The credit limit lives at its own address, so it is fetched in a second
					// transfer into a new one-byte buffer.
					pb=new byte[1];
					ret=read_d_d(pb,1,MappaRam("df_LIMITE_CREDITO"),254,PortaSeriale);
					pb1.Value+=1;
					if (ret==0)
					{
						_ram.AzioniGsm_AltriPar.LimiteCredito=pb[0];
					}
					else
					{
						MessaggioErrore(ret, 0);
						pb1.Visible=false;
						return false;
					}
				}
				else
				{
					MessaggioErrore(ret, 0);
					pb1.Visible=false;
					return false;
				}
				pb1.Visible=false;
				return true;
			}

		}

		//********************************************************************
		//* FUNZIONE:	ScriviAltriParNexus()
		//* FUNZIONAMENTO:	Scrive il valore degli altri parametri di nexus richiesta credito
		//* ARGOMENTI:	_ram
		//* RETURN:
		//*	DATA MODIFICA:	10/02/2005
		//*********************************************************************
		public bool ScriviAltriParNexus(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte ret=255;

			if (this.PortaSeriale==255) 
				return false;
			else
			{
				byte[] pb=null;

				pb1.Visible=true;
				pb1.Minimum=0;
				pb1.Maximum=4;
				pb1.Value=0;

				// The first write carries only the interval (byte 0) and the options (byte 1), and
				// any remaining bytes of this buffer are sent as 0.
				pb=new byte[(int)general.MAX_NUM_REQ_CREDITO + (int)general.MAX_NUM_OPT_REQ_CREDITO];
				int dim=(int)(general.MAX_NUM_REQ_CREDITO + (int)general.MAX_NUM_OPT_REQ_CREDITO );
				pb[0]=_ram.AzioniGsm_AltriPar.intervallorichcre;
				pb[1]=_ram.AzioniGsm_Opzioni.option_req_credit;
				// Each of the three writes is attempted only if the previous one returned 0, and a
				// failure returns false without an error message.
				ret=write_d_d(pb,dim,MappaRam("df_TEMP_REQ_CREDIT"),254,PortaSeriale);
				pb1.Value+=1;
				if (ret==0)
				{
					int c=0;
					// The parameter entries are written to df_param_req_credit, a different
					// address from the df_TEMP_REQ_CREDIT block the read method decodes them from.
					pb=new byte[(int)general.MAX_NUM_PAR_REQ_CREDITO];
					dim=(int)(general.MAX_NUM_PAR_REQ_CREDITO);

					// Each entry takes MAX_STRUCT_REQ_CREDIT bytes at idx*MAX_STRUCT_REQ_CREDIT.
					// Within an entry the layout is credit_byte at 0, then 50 bytes at 1 to 50, 20
					// bytes at 51 to 70 and 30 bytes at 71 to 100.
					for (int idx=0;idx<general.MAX_STRUCT_CREDITO_NEXUS;idx++)
					{
						// c is reset for each entry because it is an offset inside the current
						// entry, and the entry base is added separately.
						c=0;
						pb[idx*(int)general.MAX_STRUCT_REQ_CREDIT]= _ram.AzioniGsm_Credito[idx].credit_byte;
						c+=1;

						for (byte lun=0;lun<50;lun++)
						{
							pb[lun+c+idx*(int)general.MAX_STRUCT_REQ_CREDIT]=_ram.AzioniGsm_Credito[idx].num_e_mess_richiesta[lun];
						}
						c+=50;

						for (byte lun=0;lun<20;lun++)
						{
							pb[lun+c+idx*(int)general.MAX_STRUCT_REQ_CREDIT]=_ram.AzioniGsm_Credito[idx].numero_risposta[lun];
						}
						c+=20;

						for (byte lun=0;lun<30;lun++)
						{
							pb[lun+c+idx*(int)general.MAX_STRUCT_REQ_CREDIT]=_ram.AzioniGsm_Credito[idx].messaggio_risposta[lun];
						}
					}
					string x="";
					byteToStrSlink(pb,200,ref x);

					// pb1 goes from 1 to 3 over the three writes, while Maximum was set to 4.
					ret=write_d_d(pb,dim,MappaRam("df_param_req_credit"),254,PortaSeriale);
					pb1.Value+=1;
					if (ret==0)
					{
						pb=new byte[1];
						pb[0]=_ram.AzioniGsm_AltriPar.LimiteCredito;
						// The credit limit is written last and only after both blocks succeed, so
						// a failure leaves the earlier blocks already changed on the panel.
						ret=write_d_d(pb,1,MappaRam("df_LIMITE_CREDITO"),254,PortaSeriale);
						pb1.Value+=1;
						if (ret==0)
						{
							pb1.Visible=false;
							return true;
						}
						else
						{
							pb1.Visible=false;
							return false;
						}
					}
					else
					{
						pb1.Visible=false;
						return false;
					}
				}
				else
				{
					pb1.Visible=false;
					return false;
				}
			}
		}




		//********************************************************************
		//* FUNZIONE:	LeggiParSurvival()
		//* FUNZIONAMENTO:	Legge il valore dei parametri della funzione Survival
		//* ARGOMENTI:	_ram
		//* RETURN:
		//*	DATA MODIFICA:	04/11/2005
		//*********************************************************************
		public bool LeggiParSurvival(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte ret=255;

			if (this.PortaSeriale==255) 
				return false;
			else
			{
				byte[] pb=null;

				pb1.Visible=true;
				pb1.Maximum=2;
				pb1.Minimum=0;
				pb1.Value=0;

				// The survival block is a fixed 86-byte transfer, not sized by a constant.
				pb=new byte[86];
				int dim=86;
				// Byte 0 holds three flags in bits 0 to 2, bytes 1 and 2 hold the interval and the
				// number of attempts, and the two phone numbers start at offsets 3 and 23.
				ret=read_d_d(pb,dim,MappaRam("df_survival"),254,PortaSeriale);
				if (ret==0)
				{
					pb1.Value+=1;

					//DATI SURVIVAL:
					if (myLib.general.IsBitSet(pb[0],0))
						_ram.survival.enable=1;
					else
						_ram.survival.enable=0;
					// Each flag becomes 1 or 0 in _ram. For example, byte 0 = 0x05 gives enable=1,
					// master_slave=0 and ore_minuti=1.
					if (myLib.general.IsBitSet(pb[0],1))
						_ram.survival.master_slave=1;
					else
						_ram.survival.master_slave=0;
					if (myLib.general.IsBitSet(pb[0],2))
						_ram.survival.ore_minuti=1;
					else
						_ram.survival.ore_minuti=0;

					// The interval and attempt count are raw byte values with no range check.
					_ram.survival.tempo_intervallo = pb[1];
					_ram.survival.num_tentativi =	pb[2];

					// Only '0' to '9' (48 to 57) are kept here, and '+' is cleared to 0, unlike in
					// the phone table read.
					for (byte j=0; j<general.N_CIFRE_TEL; j++)
					{
						if ((pb[3+j]>=48)&(pb[3+j]<=57))
							_ram.survival.numero_master[j] = pb[3+j];  
						else		
							_ram.survival.numero_master[j] = 0;					
					}

					// numero_call
					for (byte j=0;j<general.N_CIFRE_TEL;j++)
					{
						// The second number starts at fixed offset 23, so its position does not
						// change with N_CIFRE_TEL.
						if ((pb[23+j]>=48)&(pb[23+j]<=57))
							_ram.survival.numero1[j] = pb[23+j];  
						else		
							_ram.survival.numero1[j] = 0;					
					}
					pb1.Value+=1;

				}
				else
				{
					MessaggioErrore(ret, 0);
					pb1.Visible=false;
					return false;
				}
				pb1.Visible=false;
				return true;
			}

		}
		//********************************************************************
		//* FUNZIONE:	ScriviParSurvival()
		//* FUNZIONAMENTO:	Scrive il valore dei parametri della funzione Survival
		//* ARGOMENTI:	_ram
		//* RETURN:
		//*	DATA MODIFICA:	04/11/2005
		//*********************************************************************
		public bool ScriviParSurvival(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte ret=255;

			if (this.PortaSeriale==255) 
				return false;
			else
			{
				byte[] pb=null;

				// The bar reaches 2 of a Maximum of 4 before it is hidden.
				pb1.Visible=true;
				pb1.Minimum=0;
				pb1.Maximum=4;
				pb1.Value=0;

				// A new array is all zero, so bits 3 to 7 of byte 0 and every byte outside the
				// fields set below are sent as 0.
				pb=new byte[86];
				int dim=86;

				pb1.Value+=1;

				// pb = dati survival
				pb[0] = myLib.general.SetBit(pb[0],0,(_ram.survival.enable==1));
				pb[0] = myLib.general.SetBit(pb[0],1,(_ram.survival.master_slave==1));
				pb[0] = myLib.general.SetBit(pb[0],2,(_ram.survival.ore_minuti==1));
				pb[1] = _ram.survival.tempo_intervallo;
				pb[2] = _ram.survival.num_tentativi;

				// Both number fields are cleared to 0 before being filled from _ram.
				for (byte j=0; j<general.N_CIFRE_TEL; j++)
				{
					pb[3+j] = 0;		
					pb[23+j] = 0;		
				}
				// numero_master
				for (byte j=0; j<general.N_CIFRE_TEL; j++)
				{
					// The numbers are copied without the digit filter used by LeggiParSurvival, so
					// any byte stored in _ram is sent as it is.
					pb[3+j] = _ram.survival.numero_master[j];		
					pb[23+j] = _ram.survival.numero1[j];		
				}

				// A failed write returns false without calling MessaggioErrore.
				pb1.Value+=1;

				//Scrivo le variabili
				ret=write_d_d(pb,dim,MappaRam("df_survival"),254,PortaSeriale);

				if (ret==0)
				{
					pb1.Visible=false;
					return true;
				}
				else
				{
					pb1.Visible=false;
					return false;
				}
			}
		}

		//************************************************************************
		//*	NAME:		 LeggiParametriTelefono()
		//*	FUNZIONAMENTO:	Legge il valore degli altri parametri della pagina dell telefono
		//*	ARGOMENTI:	_ram:contiene le variabili da leggere dalla flash
		//*						pb1: progressbar per mostrare l'avanzamento 
		//*	RETURN:	Ritorna false o true in base se è andato tutto bene
		//*	DATA MODIFICA:	07/09/2004
		//*	DATA MODIFICA:	16/09/2004
		//*******************************************************************************
		public bool LeggiParametriTelefono(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte ret=255;
			System.Text.ASCIIEncoding enc=new System.Text.ASCIIEncoding();
			byte[] b=new byte[6];
			string s="";

			if (this.PortaSeriale==255) 
				return false;
			else
			{
				pb1.Visible=true;
				pb1.Minimum=0;
				pb1.Maximum=2;
				pb1.Value=0;


				// Any exception raised while reading or converting is caught below and turns into
				// false, with the bar hidden and no message.
				try
				{

					// The six option bytes are read together. Each flag copied into the 64-bit
					// Opzioni goes to bit number byteIndex*8+bitIndex.
					ret=read_d_d(b,6,MappaRam("df_options"),254,PortaSeriale);
					pb1.Value=1;
	
					if (ret==0)
					{
						// Opzioni is cleared first, so every bit not copied below ends up 0
						// whatever it held before.
						_ram.Centrale.Opzioni=0;
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,0,myLib.general.IsBitSet(b[0],0));	//TELEFONO_ABILITAZIONE			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,1,myLib.general.IsBitSet(b[0],1));	//TELEFONO_ABILITA_HA			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,2,myLib.general.IsBitSet(b[0],2));	//TELEFONO_TONI_CASA			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,4,myLib.general.IsBitSet(b[0],4));	//TELEFONO_OPTION1			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,5,myLib.general.IsBitSet(b[0],5));	//TELEFONO_OPTION2			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,6,myLib.general.IsBitSet(b[0],6));	//TELEFONO_OFFICE_WORK			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,7,myLib.general.IsBitSet(b[0],7));	//TELEFONO_ABILITA_SMS			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,8,myLib.general.IsBitSet(b[1],0));	//TELEFONO_DELAY_RISPOSTA			
						// For example, b[1] bit 2 maps to position 1*8+2 = 10, and b[5] bit 0 maps
						// to 40. Bits 3 and 7 of b[0] and bit 1 of b[1] are among those not
						// copied.
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,10,myLib.general.IsBitSet(b[1],2));	//TELEFONO_DTMF_WAY 			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,11,myLib.general.IsBitSet(b[1],3));			
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,12,myLib.general.IsBitSet(b[1],4));	//TELEFONO_ENABLE SURVIVAL
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,22,myLib.general.IsBitSet(b[2],6));			//DISABLE_SIST_STEADY
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,24,myLib.general.IsBitSet(b[3],0));	//ENABLE_READY_TO_LEAVE	
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,29,myLib.general.IsBitSet(b[3],5));	//TELEFONO_ABILITAZIONE SMS SENZA AV COMUNIC		//01/05/2009 REV998
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,30,myLib.general.IsBitSet(b[3],6));
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,38,myLib.general.IsBitSet(b[4],6));
						_ram.Centrale.Opzioni=myLib.general.SetBit64(_ram.Centrale.Opzioni,40,myLib.general.IsBitSet(b[5],0));	//ENABLE_STEADY_ZONE_CHIUSE
					
						//RAM_NUM_SQUILLI
						b=new byte[1];
						// The reads below form a chain. Each runs only if the one before returned
						// 0, and the first failure reports its code and stops, leaving the fields
						// already read updated.
						ret=read_d_d(b,1,MappaRam("df_n_squilli"),254,PortaSeriale);
						if (ret==0)
						{
							_ram.Centrale.TelSquilli=b[0];
							//RAM_NUM_TENTATIVI
							b=new byte[1];
							ret=read_d_d(b,1,MappaRam("df_n_attempts"),254,PortaSeriale);
							if (ret==0)
							{
								_ram.Centrale.TelTentativi=b[0];
								//RAM_NUM_RIPETIZIONI
								b=new byte[1];
								ret=read_d_d(b,1,MappaRam("df_n_messages"),254,PortaSeriale);
								if (ret==0)
								{
									_ram.Centrale.TelRipetizione=b[0];
									//RAM_SENS_SQUILLI
									b=new byte[1];
									ret=read_d_d(b,1,MappaRam("df_volume_toni_in_pstn"),254,PortaSeriale);
									if (ret==0)
									{
										_ram.Centrale.SensSquilli=b[0];
										//RAM_RIT_TEL_OFF
										b=new byte[2];
										// The line-loss delay is the only two-byte value in the
										// chain.
										ret=read_d_d(b,2,MappaRam("df_ritardo_mancanza_linea"),254,PortaSeriale);
										if (ret==0)
										{
											// BitConverter uses the machine's byte order. On a
											// little-endian PC the bytes 0x2C, 0x01 give 300.
											_ram.Centrale.ritardo_tel_OFF=BitConverter.ToUInt16(b,0);
											//RAM_TEL_REMOVE_TONE
											b=new byte[1];
											ret=read_d_d(b,1,MappaRam("df_remove_tone"),254,PortaSeriale);
											if (ret==0)
											{
												_ram.Centrale.Remove_Tone=b[0];
												//RAM_PREFISSO
												b=new byte[5];
												// The prefix is five bytes, with unused positions
												// stored as 0xFF.
												ret=read_d_d(b,5,MappaRam("df_prefix"),254,PortaSeriale);
												if (ret==0)
												{
													// 0xFF is turned into a space so that Trim can strip
													// the padding. For example, '0','2',0xFF,0xFF,0xFF
													// becomes "02   " and then "02".
													for (byte j=0; j<b.Length;j++)
													{
														if (b[j]==0xff) b[j]=32;
													}
													// Decoded as ASCII, so any byte above 127 left after
													// the 0xFF replacement becomes '?' in the string.
													s=enc.GetString(b);
													_ram.Centrale.Prefisso=s.Trim();
													//Tutto ok
													pb1.Visible=false;
													return true;
												}
												else
												{
													MessaggioErrore(ret, 0);
													pb1.Visible=false;
													return false;
												}
											}
											else
											{
												MessaggioErrore(ret, 0);
												pb1.Visible=false;
												return false;
											}
										}
										else
										{
											MessaggioErrore(ret, 0);
											pb1.Visible=false;
											return false;
										}
									}
									else
									{
										MessaggioErrore(ret, 0);
										pb1.Visible=false;
										return false;
									}
								}
								else
								{
									MessaggioErrore(ret, 0);
									pb1.Visible=false;
									return false;
								}
							}
							else
							{
								MessaggioErrore(ret, 0);
								pb1.Visible=false;
								return false;
							}
						}
						else
						{
							MessaggioErrore(ret, 0);
							pb1.Visible=false;
							return false;
						}
					}
					else
					{
						MessaggioErrore(ret, 0);
						pb1.Visible=false;
						return false;
					}
				}
				catch
				{
					// Also reached if MessaggioErrore or a progress bar update throws, and returns
					// false without an error message.
					pb1.Visible=false;
					return false;

				}
			}
		}


		//************************************************************************
		//*	NAME:		 ScriviParametriTelefono()
		//*	FUNZIONAMENTO:	Scrive il valore degli altri parametri della pagina dell telefono
		//*	ARGOMENTI:	_ram:contiene le variabili da scrivere nella flash
		//*						pb1: progressbar per mostrare l'avanzamento 
		//*	RETURN:	Ritorna false o true in base se è andato tutto bene
		//*	DATA MODIFICA:	07/09/2004
		//*	DATA MODIFICA:	16/09/2004
		//*******************************************************************************
		public bool ScriviParametriTelefono(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte ret=255;
			byte Val=255;
			byte App=255;
			System.Text.ASCIIEncoding enc=new System.Text.ASCIIEncoding();
			string s="";
			byte[] opzioni=new byte[6];
			
			if (this.PortaSeriale==255) 
				return false;
			else
			{
				pb1.Visible=true;
				pb1.Minimum=0;
				pb1.Maximum=2;
				pb1.Value=0;

				pb1.Value=1;
			
				// Writing the options is a read-modify-write. The six bytes are fetched first, so
				// bits this method does not map keep the values the panel already holds.
				try
				{
					//Legge le opzioni
					ret=read_d_d(opzioni,6,MappaRam("df_options"),254,PortaSeriale);

					//Costruisce l'opzione
					if (ret==0)
					{
						// The inverse of the mapping in LeggiParametriTelefono: Opzioni bit n goes
						// to byte n/8, bit n%8. For example, bit 29 goes to opzioni[3] bit 5.
						opzioni[0]=myLib.general.SetBit(opzioni[0],0,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,0)); //TELEFONO_ABILITAZIONE
						opzioni[0]=myLib.general.SetBit(opzioni[0],1,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,1)); //TELEFONO_ABILITA_HA
						opzioni[0]=myLib.general.SetBit(opzioni[0],2,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,2)); //TELEFONO_TONI_CASA
						opzioni[0]=myLib.general.SetBit(opzioni[0],4,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,4)); //TELEFONO_OPTION1
						opzioni[0]=myLib.general.SetBit(opzioni[0],5,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,5)); //TELEFONO_OPTION2
						opzioni[0]=myLib.general.SetBit(opzioni[0],6,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,6)); //TELEFONO_OFFICE_WORK
						opzioni[0]=myLib.general.SetBit(opzioni[0],7,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,7)); //TELEFONO_ABILITA_SMS
						opzioni[1]=myLib.general.SetBit(opzioni[1],0,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,8)); //TELEFONO_DELAY_RISPOSTA
						opzioni[1]=myLib.general.SetBit(opzioni[1],2,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,10)); //TELEFONO_DTMF_WAY
						opzioni[1]=myLib.general.SetBit(opzioni[1],3,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,11)); //TELEFONO_CALL_BACK
						opzioni[1]=myLib.general.SetBit(opzioni[1],4,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,12)); //TELEFONO_ENABLE SURVIVAL
						opzioni[2]=myLib.general.SetBit(opzioni[2],6,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,22)); 	//DISABLE_SIST_STEADY
						opzioni[3]=myLib.general.SetBit(opzioni[3],0,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,24)); //ABILITA ULTRA BATTERIE
						opzioni[3]=myLib.general.SetBit(opzioni[3],5,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,29)); //TELEFONO_ABILITAZIONE SMS SENZA AV COMUNIC		//01/05/2009 REV998
						opzioni[3]=myLib.general.SetBit(opzioni[3],6,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,30)); 
						opzioni[4]=myLib.general.SetBit(opzioni[4],6,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,38)); 
						opzioni[5]=myLib.general.SetBit(opzioni[5],0,myLib.general.IsBitSet64(_ram.Centrale.Opzioni,40)); 	//ENABLE_STEADY_ZONE_CHIUSE
						// All six bytes are written back together, including the untouched ones
						// read above.
						ret=write_d_d(opzioni,6,MappaRam("df_options"),254,PortaSeriale);
						if (ret==0)
						{
							//RAM_NUM_SQUILLI
							byte[] val=new byte[1];
							// The same one-byte array is reused for each single-byte write in the
							// chain. Each write runs only if the one before returned 0.
							val[0]=_ram.Centrale.TelSquilli;
							ret=write_d_d(val,1,MappaRam("df_n_squilli"),254,PortaSeriale);
							if (ret==0)
							{
								//RAM_NUM_TENTATIVI
								val[0]=_ram.Centrale.TelTentativi;
								ret=write_d_d(val,1,MappaRam("df_n_attempts"),254,PortaSeriale);
								if (ret==0)
								{
									//RAM_NUM_RIPETIZIONI
									val[0]=_ram.Centrale.TelRipetizione;
									ret=write_d_d(val,1,MappaRam("df_n_messages"),254,PortaSeriale);
									if (ret==0)
									{
										//RAM_SENS_SQUILLI
										val[0]=_ram.Centrale.SensSquilli;
										ret=write_d_d(val,1,MappaRam("df_volume_toni_in_pstn"),254,PortaSeriale);
										if (ret==0)
										{
											//RAM_RIT_TEL_OFF
											val=BitConverter.GetBytes(_ram.Centrale.ritardo_tel_OFF);
											// Only the first two bytes of the converted value are
											// sent, in the machine's byte order, so they match
											// what LeggiParametriTelefono decodes with ToUInt16.
											ret=write_d_d(val,2,MappaRam("df_ritardo_mancanza_linea"),254,PortaSeriale);
											if (ret==0)
											{
												//RAM_TEL_REMOVE_TON
												val[0]=_ram.Centrale.Remove_Tone;
												// val still holds the array from GetBytes, and only
												// its first byte is overwritten and sent.
												ret=write_d_d(val,1,MappaRam("df_remove_tone"),254,PortaSeriale);
												if (ret==0)
												{
													//RAM_PREFISSO
													val=new byte[5];

													// A null Prefisso makes PadRight throw, and the
													// catch below then returns false.
													s=_ram.Centrale.Prefisso;
													enc=new System.Text.ASCIIEncoding();
													// PadRight fills to five characters but does not
													// shorten a longer string. Only the first five bytes
													// are sent in that case.
													s=s.PadRight(5);
													val=enc.GetBytes(s);
													// Spaces become 0xFF, matching the stored format,
													// and this includes a space inside the prefix. For
													// example, "02" becomes 0x30 0x32 0xFF 0xFF 0xFF.
													for (byte j=0; j<5; j++)
													{
														if (val[j]==32) val[j]=0xff;
													}

													ret=write_d_d(val,5,MappaRam("df_prefix"),254,PortaSeriale);
													if (ret==0)
													{
														//Tutto ok
														pb1.Visible=false;
														return true;
													}
													else
													{
														// Write failures pass 1 as the second argument to
														// MessaggioErrore, while the read methods pass 0.
														MessaggioErrore(ret, 1);
														pb1.Visible=false;
														return false;
													}
												}
												else
												{
													MessaggioErrore(ret, 1);
													pb1.Visible=false;
													return false;
												}
											}
											else
											{
												MessaggioErrore(ret, 1);
												pb1.Visible=false;
												return false;
											}
										}
										else
										{
											MessaggioErrore(ret, 1);
											pb1.Visible=false;
											return false;
										}
									}
									else
									{
										MessaggioErrore(ret, 1);
										pb1.Visible=false;
										return false;
									}
								}
								else
								{
									MessaggioErrore(ret, 1);
									pb1.Visible=false;
									return false;
								}
							}
							else
							{
								MessaggioErrore(ret, 1);
								pb1.Visible=false;
								return false;
							}
						}
						else
						{
							pb1.Visible=false;
							MessaggioErrore(ret, 1);
							return false;
						}
					}
					else
					{
						pb1.Visible=false;
						MessaggioErrore(ret, 1);
						return false;
					}
				}
				catch
				{
					// A failure partway through leaves the earlier values already written on the
					// panel.
					pb1.Visible=false;
					return false;
				}

			}
		}

		//************************************************************************
		//*	NAME:		 Leggi_AbilitaFunzioniAntintrusione()
		//*	FUNZIONAMENTO:	Legge il valore delle variabili opzioni nella flash e restituisce
		//*							il bit impostato
		//*	RETURN:	Ritorna false o true in base se è andato tutto bene
		//*	DATA MODIFICA:	04/01/2005
		//*******************************************************************************
		public bool Leggi_AbilitaFunzioniAntintrusione()
		{
			byte ret=255;
			byte[] pb=new byte[6];

			if (this.PortaSeriale==255) 
				return false;	
			else
			{
				try
				{
					//Lettura opzioni
					ret=read_d_d(pb,6,MappaRam("df_options"),254,PortaSeriale);
					// A failed read and a cleared flag both return false, so the caller cannot
					// tell them apart.
					if (ret==0)
					{
						// Bit 1 of option byte 1 (position 9 in the Opzioni numbering) is not
						// copied into Opzioni by LeggiParametriTelefono. ScriviParametriTelefono
						// keeps the panel's value of this bit because it reads the option bytes
						// before writing them.
						if (myLib.general.IsBitSet(pb[1],1))	//Variabile abilitazione funzioni antintrusione
						{
							return true;
						}
						else
							return false;
					}
					else
						return false;
		
				}
				catch
				{
					// A thrown exception is also reported as false.
					return false;
				}
			}
		}

	}
}
