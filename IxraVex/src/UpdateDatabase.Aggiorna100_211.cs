/*
 * Brings a Firebird database forward one version at a time: each Aggiorna step runs a fixed
 * sequence of helper calls on the open connection, then records the new version number in the
 * DATABASE_VER row. The version write loads DATABASE_VER into a DataSet through an FbDataAdapter
 * with a command builder, edits VERSIONE and NUMEROSERIE in memory, and pushes the change back
 * inside a transaction kept in the class field fbTrans. Aggiorna_100_200 inserts the row that
 * every later step reads as Rows[0], so on an empty table it has to run before them. The later
 * steps write 201 through 211 in turn. Each Firebird error is shown in its own message box, and a
 * step returns false only when a helper call throws an FbException; Aggiorna_201_202 returns true
 * even then.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
	public partial class UpdateDatabase : Form
	{
		//---------------------------------------------------------------------------------------------
		bool Aggiorna_210_211(FbConnection miaConn)
		{
			// An FbException from the helper call below lands in the last catch and makes the
			// method return false, skipping the version write so DATABASE_VER keeps its old
			// VERSIONE.
			try
			{
				// This step has one helper call, and it runs before this method opens its own
				// transaction.
				Genera_SP_FESTIVITA(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;

				{
					// A fresh DataSet in each step means DATABASE_VER is reloaded from the
					// database instead of reusing rows edited by an earlier step.
					DataSet DS = new DataSet();

					try
					{
						// The transaction is stored in the class field fbTrans rather than a local
						// so the catch below can reach it; the SELECT is bound to it and Commit
						// below makes the write permanent.
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						// The command builder derives the UPDATE statement that da.Update needs
						// from the SELECT; without one the adapter has no command for modified
						// rows and Update throws.
						fb = new FbCommandBuilder(da);
						// Fill loads every row and column of DATABASE_VER into a DataTable of the
						// same name inside DS.
						da.Fill(DS, "DATABASE_VER");

						// This assumes at least one row, the one Aggiorna_100_200 inserts; on an
						// empty table Rows[0] throws IndexOutOfRangeException, which neither catch
						// handles because both catch only FbException.
						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						// Every step resets NUMEROSERIE to 0 when it writes its version.
						dr["NUMEROSERIE"] = 0;
						// Worked example: a database at 210 ends with the row reading VERSIONE 211
						// and NUMEROSERIE 0 once Update and Commit both succeed.
						dr["VERSIONE"] = 211;
						// Update sends the in-memory edit to the database as an UPDATE of the
						// changed row.
						da.Update(DS, "DATABASE_VER");
						// Nothing is permanent until this point; an FbException from Fill or
						// Update skips Commit and goes straight to the rollback.
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						// ex.Errors can hold several Firebird errors, and each gets its own modal
						// MessageBox, so three errors mean three dialogs closed one after another;
						// ElementAt comes from System.Linq.
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						// Rolling back discards the version edit, leaving VERSIONE at its previous
						// value.
						if (fbTrans != null) fbTrans.Rollback();
					}
					// Reached both after a commit and after a handled FbException, so the return
					// value does not show whether the version write went through.
					return true;
				}
			}
			catch (FbException ex)
			{
				// Only FbExceptions thrown by the helper calls before the version write get here;
				// the inner catch already handles those from the write itself.
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_209_210(FbConnection miaConn)
		{
			try
			{
				// Four Altera_ calls precede the Genera_ calls; the sequence runs in the order
				// written and stops at the first exception, leaving the later calls unrun.
				Altera_CLIENTI1(miaConn);
				Altera_SMALL_CENTRALE_1(miaConn);
				Altera_SMALL_DEVICES(miaConn);
				Genera_SMALL_OUT(miaConn);

				Genera_SMALL_RILEVAZ_DIRTY(miaConn);
				Genera_SMALL_ROW_RILEVAZ_DIRTY(miaConn);
				Genera_SMALL_RILEVAZ_WT(miaConn);
				Genera_SMALL_ROW_RILEVAZ_WT(miaConn);

				Genera_SP_WALK_TEST(miaConn);
				Genera_SP_ROW_WALK_TEST(miaConn);
				Genera_SP_RILEVAZ_DIRTY(miaConn);
				Genera_SP_ROW_RILEVAZ_DIRTY(miaConn);
				Genera_SP_TRIGGER(miaConn);
				Genera_SP_STAZ_ALIM(miaConn);
				Genera_SP_STAZ_ESTI(miaConn);
				// This is the last helper call, and the version write below starts only after it
				// returns normally.
				Altera_SP_LOOPDEVICE(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;

				{
					DataSet DS = new DataSet();

					try
					{
						// Same version-write pattern as Aggiorna_210_211, here writing 210.
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// Worked example: starting from 209, a successful run leaves VERSIONE 210
						// and NUMEROSERIE 0 in the single row.
						dr["VERSIONE"] = 210;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					// True is returned here even when the inner catch has rolled the version write
					// back.
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				// False comes only from a helper call above failing with an FbException.
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_208_209(FbConnection miaConn)
		{
			try
			{

				// Thirteen helper calls run in sequence; an FbException in any of them skips the
				// rest and the version write.
				Genera_LIVING_NUMTEL_NEXUS(miaConn);
				Genera_LIVING_MACRO_NEXUS(miaConn);
				Genera_LIVING_SMS_NEXUS(miaConn);
				Genera_LIVING_ALTRIPAR_NEXUS(miaConn);
				Genera_LIVING_CREDITCHECK_NEXUS(miaConn);
				Genera_LIVING_VOLUME_OPT_NEXUS(miaConn);

				Genera_LIVING_EVENTO_4(miaConn);
				Genera_LIVING_EV_PROG_CONTATORE(miaConn);
				Genera_LIVING_EV_PROG_TEMPORIZZ(miaConn);
				Genera_LIVING_EV_PROG(miaConn);

				Genera_LIVING_SIRENA_ATT_LED(miaConn);

				Genera_LIVING_SERV_K(miaConn);
				Genera_LIVING_SERV_P(miaConn);


				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;

				{
					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// The target version for this step is 209.
						dr["VERSIONE"] = 209;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}

			}
			catch (FbException ex)
			{
				// Each error from the failing helper call is reported before the method gives up.
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_207_208(FbConnection miaConn)
		{
			try
			{
				// A single helper call, after which the version becomes 208.
				Altera_EVENTI_OUTADDON(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;

				{
					DataSet DS = new DataSet();

					try
					{
						// Same transaction-and-adapter sequence as the other steps; only the
						// number written differs.
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// 207 becomes 208 here, with NUMEROSERIE again set to 0.
						dr["VERSIONE"] = 208;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						// The rollback keeps VERSIONE at 207 when the write fails.
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_206_207(FbConnection miaConn)
		{
			try
			{
				// Ten calls mixing Altera_ and Genera_ run in the order written.
				Altera_CLIENTI(miaConn);
				Genera_LIVING_PATTERNSIRENA(miaConn);
				Genera_LIVING_PRGSIRENA(miaConn);
				Altera_CENTRALE(miaConn);
				Genera_LIVING_PRG_CHIAVI_RICEVITORE(miaConn);
				Genera_LIVING_PRG_SENSORI_RICEVITORE(miaConn);
				Genera_LIVING_PRG_ASSOCIAZIONI_TERMINALI(miaConn);
				Genera_LIVING_PRG_EXTRA_RICEVITORE(miaConn);
				Altera_EVENTI(miaConn);
				Genera_LIVING_OUTADDR(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;

				{
					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// Writes 207 over the previous 206 in the same row.
						dr["VERSIONE"] = 207;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_205_206(FbConnection miaConn)
		{
			try
			{
				// A single helper call precedes the version write.
				Genera_LINE_SMARTLAN(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;

				{
					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// Writes 206 over the previous 205.
						dr["VERSIONE"] = 206;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_204_205(FbConnection miaConn)
		{
			try
			{
				// Two Altera_ calls run before the five Genera_ calls.
				Altera_LIVING_CHIAVI(miaConn);
				Altera_LIVING_MODI_INSERIMENTO(miaConn);

				Genera_LIVING_SMARTLAN(miaConn);
				Genera_LIVING_SMARTLAN_AB(miaConn);
				Genera_LIVING_SMARTLAN_EMAIL(miaConn);
				Genera_LIVING_VIARADIO(miaConn);
				Genera_LIVING_WLS_PGM_DATA(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;

				{
					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// Writes 205 over the previous 204.
						dr["VERSIONE"] = 205;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_203_204(FbConnection miaConn)
		{
			try
			{
				// Twenty-five helper calls run in sequence; the version advances only if all of
				// them return without an exception.
				Genera_LIVING_AREE(miaConn);
				Genera_LIVING_CHIAVI(miaConn);
				Genera_LIVING_CODICI(miaConn);
				Genera_LIVING_DESCRIZIONI(miaConn);
				Genera_LIVING_EVENTO(miaConn);
				Genera_LIVING_EXPANDER(miaConn);
				Genera_LIVING_ICONA(miaConn);
				Genera_LIVING_LOGGER(miaConn);
				Genera_LIVING_MACRO(miaConn);
				Genera_LIVING_MESSAGGI(miaConn);
				Genera_LIVING_MESSAGGI_BUFF(miaConn);
				Genera_LIVING_MODI_INSERIMENTO(miaConn);
				Genera_LIVING_NUMTEL(miaConn);
				Genera_LIVING_PROXI(miaConn);
				Genera_LIVING_TASTIERE(miaConn);
				Genera_LIVING_TASTI_FG(miaConn);
				Genera_LIVING_TAST_MACRO(miaConn);
				Genera_LIVING_TERMINALI(miaConn);
				Genera_LIVING_TIMER_EXCEPTION(miaConn);
				Genera_LIVING_TIMER_WOD(miaConn);
				Genera_LIVING_USCITE(miaConn);
				Genera_LIVING_VETTORE_TERMINALI(miaConn);
				Genera_LIVING_ZONE(miaConn);
				Genera_LIVING_DEV_PRESENTI(miaConn);
				Genera_LIVING_CENTRALE(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;
				{

					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// Writes 204 over the previous 203.
						dr["VERSIONE"] = 204;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_202_203(FbConnection miaConn)
		{
			try
			{
				// Twelve helper calls run here before the version write.
				Genera_LINE_ALIM(miaConn);
				Genera_LINE_CENTRALE(miaConn);
				Genera_LINE_EQUATION(miaConn);
				Genera_LINE_EQUATION_ITEM(miaConn);
				Genera_LINE_ESTINZIONE(miaConn);
				Genera_LINE_FESTIVITA(miaConn);
				Genera_LINE_LOGGER(miaConn);
				Genera_LINE_OUT(miaConn);
				Genera_LINE_TIMERS(miaConn);
				Genera_LINE_ZONE(miaConn);
				Genera_LINE_ZONE1(miaConn);
				Genera_LINE_ZONE2(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;
				{

					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// Writes 203 over the previous 202.
						dr["VERSIONE"] = 203;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_201_202(FbConnection miaConn)
		{
			try
			{
				// Two Altera_ calls make up this step's helper work.
				Altera_SP_PANELCONFIGURATION(miaConn);
				Altera_SP_NEWTABLE(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;
				{

					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// Writes 202 over the previous 201.
						dr["VERSIONE"] = 202;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				// Unlike the other steps, this outer catch also calls Rollback on fbTrans when the
				// field is set and then returns true, so a helper failure here still reports
				// success.
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				if (fbTrans != null) fbTrans.Rollback();
				return true;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_200_201(FbConnection miaConn)
		{
			try
			{
				// Five helper calls, three Genera_ then two Altera_, run before the version write.
				Genera_EQUATION(miaConn);
				Genera_SW_DATA(miaConn);
				Genera_SMALL_LOGGER(miaConn);
				Altera_SMALL_CENTRALE(miaConn);
				Altera_SMALL_TIMERS(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;
				{

					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						da.Fill(DS, "DATABASE_VER");

						DataRow dr = DS.Tables["DATABASE_VER"].Rows[0];

						dr["NUMEROSERIE"] = 0;
						// Writes 201 over the 200 that Aggiorna_100_200 inserted.
						dr["VERSIONE"] = 201;
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();

					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				return false;
			}
		}

		//---------------------------------------------------------------------------------------------
		bool Aggiorna_100_200(FbConnection miaConn)
		{
			try
			{
				// Thirty-five helper calls run here, the longest sequence in these steps, all
				// before the version row is inserted.
				Genera_NEW_TABLE(miaConn);
				Genera_SMALL_CENTRALE(miaConn);
				Genera_SMALL_DEVICES(miaConn);
				Genera_SMALL_FESTIVITA(miaConn);
				Genera_SMALL_TIMERS(miaConn);
				Genera_SMALL_ZONE(miaConn);
				Genera_SMALL_BELLMAP(miaConn);
				Genera_SP_EQUATION_ITEM(miaConn);
				Genera_SP_ETHERNET(miaConn);
				Genera_SP_ETHERNET_EMAIL(miaConn);
				Genera_SP_ETHERNET_LINE(miaConn);
				Genera_SP_EXPIO(miaConn);
				Genera_SP_EXPIOLINE(miaConn);
				Genera_SP_IP(miaConn);
				Genera_SP_LED(miaConn);
				Genera_SP_LED_VM(miaConn);
				Genera_SP_LOGDATA(miaConn);
				Genera_SP_LOGGER(miaConn);
				Genera_SP_LOGGERFILTERS(miaConn);
				Genera_SP_LOGGERFILTERS_ELEMENTO(miaConn);
				Genera_SP_LOOP(miaConn);
				Genera_SP_LOOPDEVICE(miaConn);
				Genera_SP_NAC(miaConn);
				Genera_SP_PANELCONFIGURATION(miaConn);
				Genera_SP_PATTERNS(miaConn);
				Genera_SP_SCHEDATEL(miaConn);
				Genera_SP_SCHEDATEL_AZTEL(miaConn);
				Genera_SP_SCHEDATEL_CALLS(miaConn);
				Genera_SP_SCHEDATEL_MESS(miaConn);
				Genera_SP_SCHEDATEL_RUB(miaConn);
				Genera_SP_SWDATA(miaConn);
				Genera_SP_TESTIAGGIUNTIVI(miaConn);
				Genera_SP_TIMERS(miaConn);
				Genera_SP_ZONE(miaConn);
				// This is the last helper call; the version write below runs a SELECT on
				// DATABASE_VER, which must exist by the time Fill runs.
				Genera_SP_DATABASEVER(miaConn);

				FbCommand miaComm = new FbCommand();
				FbDataAdapter da = null;
				FbCommandBuilder fb = null;

				miaComm = null;

				{
					DataSet DS = new DataSet();

					try
					{
						fbTrans = miaConn.BeginTransaction();

						string Stringa = "SELECT * FROM DATABASE_VER";
						miaComm = new FbCommand(Stringa, miaConn, fbTrans);
						da = new FbDataAdapter(miaComm);
						fb = new FbCommandBuilder(da);
						// On an empty table Fill loads no rows, so the DataTable holds only the
						// column layout used by NewRow below.
						da.Fill(DS, "DATABASE_VER");

						// NewRow builds a row with this table's columns without adding it;
						// Rows.Add below marks it Added, so da.Update issues an INSERT rather than
						// an UPDATE. If the table already held a row, Fill loaded it and this adds
						// a second one, while later steps edit only Rows[0].
						DataRow dr = DS.Tables["DATABASE_VER"].NewRow();

						dr["NUMEROSERIE"] = 0;
						// 200 is the starting version; each later step overwrites VERSIONE in this
						// same row, 201 through 211.
						dr["VERSIONE"] = 200;
						DS.Tables["DATABASE_VER"].Rows.Add(dr);
						da.Update(DS, "DATABASE_VER");
						fbTrans.Commit();
					}
					catch (FbException ex)
					{
						for (int i = 0; i < ex.Errors.Count; i++)
						{
							MessageBox.Show(ex.Errors.ElementAt(i).Message);
						}
						// Rolling back here leaves DATABASE_VER without the inserted row, so later
						// steps would find Rows[0] missing.
						if (fbTrans != null) fbTrans.Rollback();
					}
					return true;
				}
			}
			catch (FbException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					MessageBox.Show(ex.Errors.ElementAt(i).Message);
				}
				// False comes only from a helper call failing before the row insert.
				return false;
			}
		}
	}
}
