using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using globaldef;
using static globaldef.globaldatatype;

namespace Centrale2
{
	public partial class Comm
	{
		/// <summary>
		/// Imposta la data e ora sulla centrale selezionata.
		/// </summary>
		/// <param name="_SP_RAM">Oggetto di tipo Tag_RAM_Globale con la configurazione del sistema e della centrale</param>
		/// <param name="i">Indice della centrale</param>
		/// <returns>0 se l'operazione è andata a buon fine, -_SP_RAM.LoggerFilters[i].nodeinfo_address se la RAM interna non si scrive correttamente</returns>
		public int ScriviDataOra(ref general.Tag_RAM_Globale _SP_RAM, byte i)
		{

			// Each panel is written independently. Every address comes from
			// LoggerFilters[i].nodeinfo_address, so index i must be valid for LoggerFilters.
			byte [] buf=new byte[256];
			int buffer_len=1;
			int retval;
			// Address 0 skips the TimeKeeper flag, but the clock, time mode and daylight-saving
			// writes below still run and are sent to address 0.
			if(_SP_RAM.LoggerFilters[i].nodeinfo_address!=0) //permette di poter operare anche se la centrale non è entrata in programmazione
			{
				// 0x55 marks this node as the TimeKeeper. LeggiDataOra looks for this same value
				// to find which node holds the system clock.
				if(_SP_RAM.Sistema.DataOra.TimeKeeper==_SP_RAM.LoggerFilters[i].nodeinfo_address)
                    buf[0]=0x55; //indico l'indirizzo della TimeKeeper
				else
                    buf[0]=0x00; //indico che il nodo non è la TimeKeeper
				buffer_len=1;
				retval=a.write(ref buf,ref buffer_len,MappaRam._time_keeper,
					_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);
				// A -2 result from the first write is the only failure checked here. The link is
				// closed and the negated node address is returned, so the caller can tell which
				// panel failed. The results of the later writes are not checked.
				if (retval==-2) 
				{
					a.close();
					return -_SP_RAM.LoggerFilters[i].nodeinfo_address;
				}
			} 

			//scrittura del campo "Panel_Time_Mode"
			buffer_len=1;
			buf[0]=_SP_RAM.Sistema.DataOra.Panel_time_mode;
			retval=a.write(ref buf,ref buffer_len,MappaRam._Panel_Time_Mode,
				_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);

			//scrittura SecondidaL2000
			buffer_len=4;
			// The seconds count is sent big-endian in 4 bytes. For example, 0x1A2B3C4D goes out as
			// 1A 2B 3C 4D. Any bits above 32 are dropped by the byte casts.
			buf[0]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000 >>24 );
			buf[1]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000 >>16 );
			buf[2]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000>> 8);
			buf[3]=(byte)_SP_RAM.Sistema.DataOra.Secondidal2000 ;
			retval=a.write(ref buf,ref buffer_len,MappaRam._SecondiDal2000,
				_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);


			// 82 bytes = 2 header bytes (oralegale, OraInizioFine) + 10 table rows × 8 bytes. The
			// loop below must fill exactly this layout.
			buffer_len=82;
			//scrittura del campo "oralegale"
			buf[0]=_SP_RAM.Sistema.DataOra.OraLegale.oralegale;
			buf[1]=_SP_RAM.Sistema.DataOra.OraLegale.OraInizioFine;
			int k=0;
			// Row j occupies bytes 2+8j .. 9+8j, in this order: start day, month, year, hour, then
			// end day, month, year, hour. Row 9 ends at byte 81.
			for(int j=0;j<10;j++) 
			{
				buf[2+k]=(byte)_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].GiornoInizio;
				buf[3+k]=(byte)_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].MeseInizio;
				buf[4+k]=(byte)_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].AnnoInizio;
				buf[5+k]=(byte)_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].OraInizio;
				buf[6+k]=(byte)_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].GiornoFine;
				buf[7+k]=(byte)_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].MeseFine;
				buf[8+k]=(byte)_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].AnnoFine;
				buf[9+k]=(byte)_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].OraFine;
				k=k+8;
			}
			retval=a.write(ref buf,ref buffer_len,MappaRam._OraLegale,
				_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);

			return 0;
		}
		/// <summary>
		/// Imposta la data e ora sulla centrale selezionata.
		/// </summary>
		/// <param name="_SP_RAM">Oggetto di tipo Tag_RAM_Globale con la configurazione del sistema e della centrale</param>
		/// <param name="i">Indice della centrale</param>
		/// <param name="AnkeOra">true per scrivere anche i secondi dal 2000, false per scrivere soltanto le altre impostazioni orarie</param>
		/// <returns>0 se l'operazione è andata a buon fine, -_SP_RAM.LoggerFilters[i].nodeinfo_address se la RAM interna non si scrive correttamente</returns>
		public int ScriviDataOra(ref general.Tag_RAM_Globale _SP_RAM, byte i, bool AnkeOra)
		{

			// Same sequence as the overload above. The only difference is that the
			// seconds-since-2000 write can be skipped.
			byte [] buf=new byte[256];
			int buffer_len=1;
			int retval;
			if(_SP_RAM.LoggerFilters[i].nodeinfo_address!=0) //permette di poter operare anche se la centrale non è entrata in programmazione
			{
				if(_SP_RAM.Sistema.DataOra.TimeKeeper==_SP_RAM.LoggerFilters[i].nodeinfo_address)
                    buf[0]=0x55; //indico l'indirizzo della TimeKeeper
				else
                    buf[0]=0x00; //indico che il nodo non è la TimeKeeper
				buffer_len=1;
				retval=a.write(ref buf,ref buffer_len,MappaRam._time_keeper,
					_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);
				if (retval==-2) 
				{
					a.close();
					return -_SP_RAM.LoggerFilters[i].nodeinfo_address;
				}
			} 

			//scrittura del campo "Panel_Time_Mode"
			buffer_len=1;
			buf[0]=_SP_RAM.Sistema.DataOra.Panel_time_mode;
			retval=a.write(ref buf,ref buffer_len,MappaRam._Panel_Time_Mode,
				_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);

			//scrittura SecondidaL2000
			buffer_len=4;
			buf[0]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000 >>24 );
			buf[1]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000 >>16 );
			buf[2]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000>> 8);
			buf[3]=(byte)_SP_RAM.Sistema.DataOra.Secondidal2000 ;
			// When AnkeOra is false the panel clock keeps running undisturbed. The buffer is still
			// filled, but the daylight-saving block overwrites it before it is sent.
			if(AnkeOra)
			{
				retval=a.write(ref buf,ref buffer_len,MappaRam._SecondiDal2000,
					_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);
			}

			// Same 82-byte daylight-saving layout as in the other overload: 2 header bytes
			// followed by 10 rows of 8 bytes.
			buffer_len=82;
			//scrittura del campo "oralegale"
			buf[0]=_SP_RAM.Sistema.DataOra.OraLegale.oralegale;
			buf[1]=_SP_RAM.Sistema.DataOra.OraLegale.OraInizioFine;
			int k=0;
			for(int j=0;j<10;j++) 
			{
				buf[2+k]=_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].GiornoInizio;
				buf[3+k]=_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].MeseInizio;
				buf[4+k]=_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].AnnoInizio;
				buf[5+k]=_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].OraInizio;
				buf[6+k]=_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].GiornoFine;
				buf[7+k]=(byte)(_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].MeseFine);
				buf[8+k]=_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].AnnoFine;
				buf[9+k]=_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].OraFine;
				k=k+8;
			}
			retval=a.write(ref buf,ref buffer_len,MappaRam._OraLegale,
				_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);

			return 0;
		}
		/// <summary>
		/// Scrive sulle singole centrali la data
		/// </summary>
		public int ScriviSoloDataOra(ref general.Tag_RAM_Globale _SP_RAM, byte i)
		{

			// Writes only the clock. Unlike ScriviDataOra, this never touches the TimeKeeper flag,
			// the time mode or the daylight-saving table.
			byte [] buf=new byte[256];
			int buffer_len=1;
			int retval=0;
			//scrittura SecondidaL2000
			buffer_len=4;
			buf[0]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000 >>24 );
			buf[1]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000 >>16 );
			buf[2]=(byte)(_SP_RAM.Sistema.DataOra.Secondidal2000>> 8);
			buf[3]=(byte)_SP_RAM.Sistema.DataOra.Secondidal2000 ;
			retval=a.write(ref buf,ref buffer_len,MappaRam._SecondiDal2000,
				_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);

			// Returns 1 when the write reports success (>0) and 0 otherwise. These values are the
			// reverse of ScriviDataOra's convention.
			if(retval>0) return 1;
			else		
				return 0;
		}

		/// <summary>
		/// Legge la data e ora dalla RAM Interna.
		/// </summary>
		/// <param name="_SP_RAM">Oggetto di tipo Tag_RAM_Globale che restituirà la configurazione del sistema e della centrale</param>
		/// <returns>true se l'operazione è andata a buon fine, altrimenti false</returns>
		public bool LeggiDataOra(ref general.Tag_RAM_Globale _SP_RAM)
		{
			byte [] buf=new byte[256];
			int buffer_len;
			int retval;
			int timekeeper=0;
			// Polls up to 30 panel slots. Only slots that are present and have a nonzero address
			// are asked. If more than one answers 0x55, the last one wins.
			for(int i=0;i<30;i++)
			{
				if((_SP_RAM.ConfigurazionePannelli[i].IsPresente)&& (_SP_RAM.LoggerFilters[i].nodeinfo_address!=0))
				{
					// The byte is cleared before each read, so a read that returns nothing cannot
					// leave the previous panel's 0x55 behind.
					buf[0]=0x00;
					buffer_len=1;
					retval=a.read(ref buf,ref buffer_len,MappaRam._time_keeper,
						_SP_RAM.LoggerFilters[i].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay,0);
					if(buf[0]==0x55) timekeeper=_SP_RAM.LoggerFilters[i].nodeinfo_address;
				}
			}
			// If no panel claims the role, timekeeper stays 0 and the reads below go to address 0.
			_SP_RAM.Sistema.DataOra.TimeKeeper=(byte)timekeeper;

			buffer_len=4;
			// Only this read is checked for failure. The time mode and daylight-saving reads after
			// it are copied without checking.
			retval=a.read(ref buf,ref buffer_len,MappaRam._SecondiDal2000,
				(byte)timekeeper,_DatiSeriale.TimeOut,rewr_delay,0);
			if (retval<=0) return false;
			_SP_RAM.Sistema.DataOra.Secondidal2000=0;
			// Rebuilds the big-endian value. For example, bytes 00 01 00 02 give 65536 + 2 = 65538
			// seconds.
			_SP_RAM.Sistema.DataOra.Secondidal2000+=(ulong)(buf[0]*256*256*256);
			_SP_RAM.Sistema.DataOra.Secondidal2000+=(ulong)(buf[1]*256*256);
			_SP_RAM.Sistema.DataOra.Secondidal2000+=(ulong)(buf[2]*256);
			_SP_RAM.Sistema.DataOra.Secondidal2000+=(uint)buf[3];

			buffer_len=1;
			retval=a.read(ref buf,ref buffer_len,MappaRam._Panel_Time_Mode,
				(byte)timekeeper,_DatiSeriale.TimeOut,rewr_delay,0);
			_SP_RAM.Sistema.DataOra.Panel_time_mode=buf[0];

			buffer_len=82;
			retval=a.read(ref buf,ref buffer_len,MappaRam._OraLegale,
				(byte)timekeeper,_DatiSeriale.TimeOut,rewr_delay,0);
			_SP_RAM.Sistema.DataOra.OraLegale.oralegale=buf[0];
			_SP_RAM.Sistema.DataOra.OraLegale.OraInizioFine=buf[1];
			int k=0;
			// Unpacks the same 2 + 10×8 layout that ScriviDataOra writes.
			for(int j=0;j<10;j++) 
			{
				_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].GiornoInizio=buf[2+k];
				_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].MeseInizio=buf[3+k];
				_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].AnnoInizio=buf[4+k];
				_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].OraInizio=buf[5+k];
				_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].GiornoFine=buf[6+k];
				_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].MeseFine=buf[7+k];
				_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].AnnoFine=buf[8+k];
				_SP_RAM.Sistema.DataOra.OraLegale.TabellaOraLegale[j].OraFine=buf[9+k];
				k=k+8;
			}
			return true;
		}

		/// <summary>
		/// Abilita e disabilita l'attività del punto condiviso "Pannello_in_area" su una singola centrale
		/// </summary>
		/// <param name="cent">indice del centrale</param>
		public bool ScriviZoneCoincidentiAttivo(ref general.Tag_RAM_Globale _SP_RAM, byte cent)
		{

			byte [] buf=new byte[1];
			int j=300;
			int retval=0;
			bool retval2=true;
			// The flag byte is sent as-is. It is not normalised to 0 or 1 on write.
			buf[0]=(byte)_SP_RAM.ConfigurazionePannelli[cent].EnaBroadcastGroupStatus;
			j=1;
			retval=a.write(ref buf,ref j,MappaRam._EnaBroadcastGroupsStatus,
				_SP_RAM.LoggerFilters[cent].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);
			retval2=retval2 && (retval>0);
			return retval2;
		}

		/// <summary>
		/// Legge dalla centrale indicata lo stato di attivazione delle zone coincidenti.
		/// </summary>
		/// <param name="_SP_RAM">Oggetto di tipo Tag_RAM_Globale che restituirà la configurazione del sistema e della centrale</param>
		/// <returns>true se l'operazione è andata a buon fine, altrimenti false</returns>
		public bool LeggiZoneCoincidentiAttivo(ref general.Tag_RAM_Globale _SP_RAM, byte nCent)
		{
			byte [] buf=new byte[300];
			byte [] buf1=new byte[1];
			int  j=300;
			int  retval;
			bool retval2=true;
			j=1;
			retval=a.read(ref buf1,ref j,MappaRam._EnaBroadcastGroupsStatus,
				_SP_RAM.LoggerFilters[nCent].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay,0);
			retval2=retval2 && (retval>0);
			if(!retval2) return false;
			else 
				_SP_RAM.ConfigurazionePannelli[nCent].EnaBroadcastGroupStatus=System.Convert.ToByte(!(buf1[0]==0));
			return true;
		}
		/// <summary>
		/// Legge le zone coincidenti logiche dalla prima RAM valida.
		/// Aggiorna il campo _SP_RAM.ConfigurazionePannelli[i].EnaBroadcastGroupStatus
		/// </summary>
		/// <param name="_SP_RAM">Oggetto di tipo Tag_RAM_Globale che restituirà la configurazione del sistema e della centrale</param>
		/// <returns>true se l'operazione è andata a buon fine, altrimenti false</returns>
        public bool LeggiZoneCoincidenti(ref general.Tag_RAM_Globale _SP_RAM)
        {
            // The shared-zone area is 300 bytes = 60 records of 5 bytes each. Each record is panel
            // A, zone A, panel B, zone B, flags.
            byte[] buf = new byte[300];
            byte[] buf1 = new byte[1];
            int buffer_len = 300;
            int retval;
            bool retval2 = true;

            // The link table is read from address 0, while the enable flags further down are read
            // from each panel.
            retval = a.read(ref buf, ref buffer_len, MappaRam._LinkZoneCondivise, 0, 
                            _DatiSeriale.TimeOut, rewr_delay, 0);
            if (retval <= 0) return false;

            int it = -1;
            int j = 0;
            ArrayList[] t_link = new ArrayList[60];
            for (int i0 = 0; i0 < 60; i0++) t_link[i0] = new ArrayList();
            uint link;
            for (int i = 0; i < 60; i++)
            {
                // Bit 0 of the flags byte starts a new link group, unless both panel bytes are
                // 0xFF (an empty slot). The group index is capped at 59, so at most 60 groups are
                // built.
                if(((buf[j+4] & 0x01) == 0x01) && (it < 59)) 
                    if ((buf[j] != 0xFF) || (buf[j + 2] != 0xFF))
                    it++;
                
                // The table must begin with a group-start record. If the first record is not one,
                // nothing is decoded and every link ends up cleared.
                if (it == -1) 
                {
                    break;
                }

                // A link is packed as panel×256 + zone. For example, panel 3 zone 7 becomes
                // 0x0307. Any value ≥ 0xFF00 (panel 0xFF) means "empty" and is skipped.
                link = (uint) ((buf[j] * 256) + buf[j+1]);
                // The same panel/zone may appear in several pairs of one group. It is kept only
                // once, in first-seen order.
                if (!t_link[it].Contains(link))
                    if (link<0xFF00) t_link[it].Add(link);

                link = (uint)((buf[j + 2] * 256) + buf[j + 3]);
                if (!t_link[it].Contains(link))
                    if (link < 0xFF00) t_link[it].Add(link);

                j = j + 5;
            }

            // Every link slot is reset to 0xFF/0xFF before decoding. This way, groups and slots
            // not present in the panel read back as empty rather than keeping stale data.
            for (int zc = 0; zc < _SP_RAM.Sistema.LinkZoneCondivise.Length; zc++)
            {
                for (int i = 0; i < _SP_RAM.Sistema.LinkZoneCondivise[zc].Link.Length; i++)
                {
                    _SP_RAM.Sistema.LinkZoneCondivise[zc].Link[i].Zona = 0xFF;
                    _SP_RAM.Sistema.LinkZoneCondivise[zc].Link[i].Panel = 0xFF;
                }
            }

            // A group can hold up to 2×(records in it) distinct links. It must fit in
            // LinkZoneCondivise[i].Link, whose length is not checked here.
            for (int i = 0; i <= it; i++)
            {
                for (int j1 = 0; j1 < t_link[i].Count; j1++)
                {
                    link = (uint)((uint)t_link[i][j1]);
                    _SP_RAM.Sistema.LinkZoneCondivise[i].Link[j1].Panel = (byte)((uint)t_link[i][j1] >> 8);
                    _SP_RAM.Sistema.LinkZoneCondivise[i].Link[j1].Zona = (byte)((uint)t_link[i][j1]);
                }
            }

            for (int i = 0; i < 30; i++)
            {
                // Stops at the first present panel whose flag read fails, and returns false.
                // Panels already updated keep their new values.
                if (_SP_RAM.ConfigurazionePannelli[i].IsPresente)
                {
                    buffer_len = 1;
                    retval = a.read(ref buf1, ref buffer_len, MappaRam._EnaBroadcastGroupsStatus,
                        _SP_RAM.LoggerFilters[i].nodeinfo_address, _DatiSeriale.TimeOut, rewr_delay, 0);
                    retval2 = retval2 && (retval > 0);
                    if (!retval2) return false;
                    _SP_RAM.ConfigurazionePannelli[i].EnaBroadcastGroupStatus = System.Convert.ToByte(!(buf1[0] == 0x00));
                }
            }
            return retval2;
        }

        /// <summary>
        /// Scrive sulla centrale indicata le zone coincidenti logiche e il loro stato di attivazione.
        /// </summary>
        /// <param name="_SP_RAM">Oggetto di tipo Tag_RAM_Globale con la configurazione del sistema.</param>
        /// <returns>0 se l'operazione è andata a buon fine, -_SP_RAM.LoggerFilters[i].nodeinfo_address se la RAM interna non si scrive correttamente</returns>
        public int ScriviZoneCoincidenti(ref general.Tag_RAM_Globale _SP_RAM, byte cent)
		{

			byte [] buf=new byte[300];
			byte [] buf1=new byte[1];
			int  j=300;
			int  retval;
			int i=0;
			bool retval2=true;
			bool nuovo =true;

			// Unused records stay all 0xFF, which the reader treats as empty slots.
			for(int i0=0;i0<300;i0++) buf[i0]=0xFF;

			int quanti=0;
			// Each group's links are listed until the first slot with Panel 0xFF. One record is
			// emitted for every pair (n, n2) with n < n2. For example, 3 links give pairs 0-1,
			// 0-2, 1-2: 3 records, 15 bytes.
			for(int r=0;r<_SP_RAM.Sistema.LinkZoneCondivise.Length;r++)
			{
				nuovo =true;
				for(int n=0;n<_SP_RAM.Sistema.LinkZoneCondivise[r].Link.Length;n++)
				{
					if(_SP_RAM.Sistema.LinkZoneCondivise[r].Link[n].Panel==0xFF)
					{
						break;
					}
					// The inner bound uses group 0's length, so every group is assumed to have the
					// same number of slots.
					for(int n2=n+1;n2<_SP_RAM.Sistema.LinkZoneCondivise[0].Link.Length;n2++)
					{
						// The buffer has room for 60 records (300 bytes). Reaching this limit
						// shows a message box once; further pairs are dropped.
						if(!(quanti<60))
						{
							if(quanti==60) MessageBox.Show("Error: too many Link!");
							quanti=61;
							break;
						}
						if(_SP_RAM.Sistema.LinkZoneCondivise[r].Link[n2].Panel==0xFF) 
						{
							break;
						}
						quanti++;
						buf[i]= _SP_RAM.Sistema.LinkZoneCondivise[r].Link[n].Panel;
						buf[i+1]=_SP_RAM.Sistema.LinkZoneCondivise[r].Link[n].Zona;
						buf[i+2]=_SP_RAM.Sistema.LinkZoneCondivise[r].Link[n2].Panel;
						buf[i+3]=_SP_RAM.Sistema.LinkZoneCondivise[r].Link[n2].Zona;
						// Only the first record of each group carries flag 0x01. This is the
						// group-start marker that LeggiZoneCoincidenti relies on.
						if(nuovo)
						{
							buf[i+4]=0x01;
							nuovo=false;
						}
						else
						{
							buf[i+4]=0x00;
						}
						i=i+5;
					}
				}
			}
			// The whole 300-byte area is always written, so any old links beyond the new ones are
			// overwritten with 0xFF.
			j=300;
			retval=a.write(ref buf,ref j,MappaRam._LinkZoneCondivise,
				_SP_RAM.LoggerFilters[cent].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);
			if (retval==-2) 
			{
				a.close();
				return -_SP_RAM.LoggerFilters[cent].nodeinfo_address;
			}
			retval2=retval2 && (retval>0);
			// The enable flag is written after the table. Apart from the -2 case above, the method
			// returns 0 whether or not these writes succeed.
			buf1[0]=_SP_RAM.ConfigurazionePannelli[cent].EnaBroadcastGroupStatus;
			j=1;
			retval=a.write(ref buf1,ref j,MappaRam._EnaBroadcastGroupsStatus,
				_SP_RAM.LoggerFilters[cent].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);
			retval2=retval2 && (retval>0);
			return 0;

		}
		/// <summary>
		/// Scrive sulla centrale indicata la lista dei giorni festivi.
		/// </summary>
		/// <param name="_SP_RAM">Oggetto di tipo Tag_RAM_Globale con la configurazione del sistema e della centrale</param>
		/// <returns>0 se l'operazione è andata a buon fine, -_SP_RAM.LoggerFilters[i].nodeinfo_address se la RAM interna non si scrive correttamente</returns>
		public int ScriviFestivi(ref general.Tag_RAM_Globale _SP_RAM, byte cent)
		{

			// 32 holidays × 5 bytes: weekday, day of month, month, year, duration. All 32 slots
			// are always written, including unused ones.
			byte [] buf=new byte[5*32]; // 5 dati*N. max di giorni 
			int  j=5*32;//=160
			int  retval;
			int indice=0;
			for(int i=0;i<32;i++)
			{
				buf[indice  ]=_SP_RAM.Sistema.GiorniFestivi[i].GiornoSettimana;
				buf[indice+1]=_SP_RAM.Sistema.GiorniFestivi[i].GiornoMese;
				buf[indice+2]=_SP_RAM.Sistema.GiorniFestivi[i].Mese;
				buf[indice+3]=_SP_RAM.Sistema.GiorniFestivi[i].Anno;
				buf[indice+4]=_SP_RAM.Sistema.GiorniFestivi[i].Durata;
				indice+=5;
			}
			retval=a.write(ref buf,ref j,MappaRam._ListaGiorniFestivi,
				_SP_RAM.LoggerFilters[cent].nodeinfo_address,_DatiSeriale.TimeOut,rewr_delay);
			if (retval==-2) 
			{
				a.close();
				return -_SP_RAM.LoggerFilters[cent].nodeinfo_address;
			}
			// Every outcome except -2 returns 0.
			if(!(retval>0)) return 0;
			return 0;
		}
		/// <summary>
		/// Legge sulla prima RAM in cui trova una centrale presente la lista dei giorni festivi.
		/// </summary>
		/// <param name="_SP_RAM">Oggetto di tipo Tag_RAM_Globale con la configurazione del sistema e della centrale</param>
		/// <returns>true se l'operazione è andata a buon fine, altrimenti false</returns>
		public bool LeggiFestivi(ref general.Tag_RAM_Globale _SP_RAM)
		{

			byte [] buf=new byte[5*32]; // 5 dati*N. max di giorni 
			int buffer_len=160;
			int  retval;
			// Read from address 0 using the same 32 × 5 layout that ScriviFestivi writes.
			retval=a.read(ref buf,ref buffer_len,MappaRam._ListaGiorniFestivi,
				0,_DatiSeriale.TimeOut,rewr_delay,0);
			if(retval<=0) return false;
			int h=0;
			for(int i=0;i<32;i++)
			{
				_SP_RAM.Sistema.GiorniFestivi[i].GiornoSettimana=buf[h];
				_SP_RAM.Sistema.GiorniFestivi[i].GiornoMese=buf[h+1];
				_SP_RAM.Sistema.GiorniFestivi[i].Mese=buf[h+2];
				_SP_RAM.Sistema.GiorniFestivi[i].Anno=buf[h+3];
				_SP_RAM.Sistema.GiorniFestivi[i].Durata=buf[h+4];
				h+=5;
			}
			return true;

		}
		/// <summary>
		/// Decodifica il formato degli Eventi di tipo Logger inserti nel buffer alla posizione "Offset"
		/// </summary>
		/// <param name="Logger">Oggetto dell'array t_loggerelement di tipo T_LoggerElement dove memorizzare il risultato</param>
		/// <param name="Quanti">Numero di eventi che contiene il buffer</param>
		/// <param name="buffer">Array di bytes che contiene il buffer da decodificare</param>
		/// <param name="Offset">Indica l'offset dell'array Logger dal quale incominciare a memorizzare gli eventi</param>
		private void DecodificaLogger(ref general.T_LoggerElement[] Logger,int Quanti,byte[]buffer,int Offset)
		{
			// Each record is _LEN_LOGGER_ELEMENT bytes long. Bytes 0-19 are the point text, 20-39
			// the zone text and 40-59 the panel text. Bytes 60-63 are a big-endian time value and
			// bytes 64-69 are single-byte fields. buffer must hold Quanti full records, and Logger
			// must have room from Offset to Offset+Quanti-1.
			System.Text.ASCIIEncoding encoding= new System.Text.ASCIIEncoding();
			for(int i=0;i<Quanti;i++)  
			{
				Logger[i+Offset].Punto=encoding.GetString(buffer,i*MappaRam._LEN_LOGGER_ELEMENT,20);
				// When Cyrillic conversion is on, the ASCII text decoded just above is replaced by
				// convert2language applied to the same 20 raw bytes.
				if(general.CirillicConversion())
				{	
					byte [] convbytes=new byte[20];
					for(int k=0 ; k<convbytes.Length ; k++)
					{
						convbytes[k] = buffer[k+i*MappaRam._LEN_LOGGER_ELEMENT];
					}
					Logger[i+Offset].Punto=convert2language(convbytes);
				}   
				Logger[i+Offset].Zona=encoding.GetString(buffer,20+i*MappaRam._LEN_LOGGER_ELEMENT,20);
				if(general.CirillicConversion())
				{	
					byte [] convbytes=new byte[20];
					for(int k=0 ; k<convbytes.Length ; k++)
					{
						convbytes[k] = buffer[k+20+i*MappaRam._LEN_LOGGER_ELEMENT];
					}
					Logger[i+Offset].Zona=convert2language(convbytes);
				}   
				Logger[i+Offset].Centrale=encoding.GetString(buffer,40+i*MappaRam._LEN_LOGGER_ELEMENT,20);
				if(general.CirillicConversion())
				{	
					byte [] convbytes=new byte[20];
					for(int k=0 ; k<convbytes.Length ; k++)
					{
						convbytes[k] = buffer[k+40+i*MappaRam._LEN_LOGGER_ELEMENT];
					}
					Logger[i+Offset].Centrale=convert2language(convbytes);
				}   
				// Time value, big-endian. For example, bytes 00 00 01 00 give 256.
				Logger[i+Offset].OraData=(uint)((buffer[60+i*MappaRam._LEN_LOGGER_ELEMENT]*0x1000000)+
					(buffer[61+i*MappaRam._LEN_LOGGER_ELEMENT]*0x10000)+
					(buffer[62+i*MappaRam._LEN_LOGGER_ELEMENT]*0x100)+buffer[63+i*MappaRam._LEN_LOGGER_ELEMENT]);
				Logger[i+Offset].Point=buffer[64+i*MappaRam._LEN_LOGGER_ELEMENT];
				Logger[i+Offset].Block=buffer[65+i*MappaRam._LEN_LOGGER_ELEMENT];
				Logger[i+Offset].Panel=buffer[66+i*MappaRam._LEN_LOGGER_ELEMENT];
				Logger[i+Offset].Zone=buffer[67+i*MappaRam._LEN_LOGGER_ELEMENT];
				Logger[i+Offset].TipoEvento=buffer[68+i*MappaRam._LEN_LOGGER_ELEMENT];
				Logger[i+Offset].Logdetails=buffer[69+i*MappaRam._LEN_LOGGER_ELEMENT];
			}

		}

		/// <summary>
		/// Legge tutta la memoria Logger dell'evento del pannello dal' evento da... all'evento a...
		/// </summary>
		/// <param name="panel">Numero del pannello</param>
		/// <param name="Logger">Array di tipo T_LoggerElement di 2000 posizioni che conterrà gli eventi</param>
		/// <param name="EventoDa">Eventoda da leggere</param>
		/// <param name="EventoA">Evento a cui leggere</param>
		/// <returns>true se l'operazione è andata a buon fine, false altrimeni</returns>
		public bool LeggiLoggerDaEventoAevento(byte panel,ref general.T_LoggerElement[] Logger,int EventoDa,int EventoA)
		{
			bool resp=false;
			bool TakeOldFirst=false;
			int Retval=0;
			byte [] buffer=new byte[256];
			int firstlog=EventoDa;
			int lastlog=EventoA;
			// The logger is a ring of 2000 entries (0..1999). When EventoDa > EventoA the range
			// wraps past 1999. In that case entries EventoDa..1999 are read first, then
			// 0..EventoA, and the result is returned in chronological order.
			TakeOldFirst=(firstlog>lastlog);
			if(TakeOldFirst)
			{
				init_pb(MappaRam._LEN_LOGGER_ELEMENT*2000,0,0);
				//Memorizzo resto vecchio nell'oggetto "EventoDa" fino a 1999
				int SoloResto=2000-firstlog;
				int buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(SoloResto);
				buffer=new byte[buffer_len];				
				Retval=a.read(ref buffer,ref buffer_len,(System.UInt32)(MappaRam._Logger+MappaRam._LEN_LOGGER_ELEMENT*firstlog),
					panel,_DatiSeriale.TimeOut,rewr_delay);
				if(Retval>0)
				{
					DecodificaLogger(ref Logger,SoloResto,buffer,0);

					//Memorizzo il resto nell'oggetto "Evento Da" da 2000 alla fine
					buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(lastlog+1);
					buffer=new byte[buffer_len];	
					Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger,
						panel,_DatiSeriale.TimeOut,rewr_delay);
					if(Retval>0)
					{	
						DecodificaLogger(ref Logger,(lastlog+1),buffer,SoloResto);
						// A TipoEvento of 0xFF marks the end of the valid entries in Logger.
						int indice=SoloResto+lastlog+1;
						if(indice<1999)Logger[indice].TipoEvento=0xFF;
						resp=true;
					}
				}
			}
			else //Normale ordinamento, da "FirstEvento" a "LastEvento"
			{
				// Without wrap, both ends are included: EventoDa=10 and EventoA=14 read 5 entries.
				// No end marker is set on this path.
				int Quanti=lastlog-firstlog;
				init_pb((MappaRam._LEN_LOGGER_ELEMENT)*(Quanti+1),0,0);			
				//Memorizzo tutto l'oggetto "EventoDa" 
				int buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(Quanti+1);
				buffer=new byte[buffer_len];	
				Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger+(uint)(firstlog*MappaRam._LEN_LOGGER_ELEMENT),
					panel,_DatiSeriale.TimeOut,rewr_delay);
				if(Retval>0)
				{
					DecodificaLogger(ref Logger,Quanti+1,buffer,0);
					resp=true;
				}

			}
			return resp;
		}	
		/// <summary>
		/// Legge 1 evento di Logger dalla centrale con priorità di allarme piu alta.
		/// </summary>
		/// <param name="panel">Numero del pannello</param>
		/// <param name="Logger">Array di tipo T_LoggerElement che conterrà l'evento</param>
		/// <param name="dt1">Data dell'evento del filtro Logger difallarme da scaricare, da controllare con quelle dell'ultimo evento</param> 
		/// <param name="dt2">Data dell'evento del filtro Logger difallarme da scaricare, da controllare con quelle dell'ultimo evento</param> 
		/// <param name="LastEvents">Priorità dell'evento restituita dalla centrale</param>
		/// <param name="last">Posizione nel Logger pannello dell'evento restituito (0..1999)</param>
		/// <returns>true se l'operazione è andata a buon fine, false altrimenti</returns>
		public bool LeggiLoggerLastEvent(byte panel,ref general.T_LoggerElement[] Logger,uint dt1,uint dt2, ref byte LastEvents,ref int last)
		{
			bool resp=false;
			int Retval=0;
			byte [] buffer=new byte[256];

			// The date-filtered request returns the index of the matching event in bytes 2-3,
			// big-endian. Any index above 1999 is outside the ring and is rejected.
			Retval=a.__logger_request(ref buffer, panel,dt1,dt2);
			if(Retval>0)
			{			
				int lastlog=(buffer[2]<<8)+buffer[3];
				if(lastlog>1999) return resp;
				int numero=1;
				int buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(numero);
				Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger+(uint)(lastlog*MappaRam._LEN_LOGGER_ELEMENT),
					panel,_DatiSeriale.TimeOut,rewr_delay);
				if(Retval>0)
				{
					last=lastlog;
					// Offset 68 inside a record holds the event-type byte, the same field
					// DecodificaLogger stores in TipoEvento.
					LastEvents=buffer[68];;
					resp=true;
				}
			}
			return resp;
		}
		/// <summary>
		/// Legge tutti gli eventi filtrati Logger dalla centrale.
		/// </summary>
		/// <param name="panel">Numero del pannello</param>
		/// <param name="Logger">Array di tipo T_LoggerElement che conterrà i 2.000 eventi</param>
		/// <returns>true se l'operazione è andata a buon fine, false altrimenti</returns>
		public bool LeggiLogger(byte panel,ref general.T_LoggerElement[] Logger)
		{
			bool resp=false;
			bool TakeOldFirst=false;
			int firstlog=0;

			int buffer_len=(int)2;
			byte [] buffer=new byte[buffer_len];
			// Reads the 2-byte index of the last written entry from the logger's status area. Byte
			// 140052 holds the wrap flag in bit 7.
			int Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger+140032u,panel,_DatiSeriale.TimeOut,rewr_delay);

			if(Retval>0)
			{			
				firstlog=(buffer[0]<<8)+buffer[1];
				if(firstlog>1999) return resp;
				buffer_len=1;
				Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger+140052u,panel,_DatiSeriale.TimeOut,rewr_delay);
				if(Retval>0)
				{					
					TakeOldFirst=myLib.general.IsBitSet(buffer[0],7);
					// With firstlog=1999 the entries 0..1999 are already in order, so the wrap
					// handling is skipped.
					if(TakeOldFirst && firstlog==1999) TakeOldFirst =false; //Se il logger è pieno
					if(TakeOldFirst)
					{
						init_pb((MappaRam._LEN_LOGGER_ELEMENT)*2000,0,0);
						//Memorizzo resto vecchio nell'oggetto "EventoDa" fino a 1999
						int SoloResto=2000-firstlog-1;
						buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(SoloResto);
						buffer=new byte[buffer_len];				
						Retval=a.read(ref buffer,ref buffer_len,(uint)(MappaRam._Logger+MappaRam._LEN_LOGGER_ELEMENT*(firstlog+1)),
							panel,_DatiSeriale.TimeOut,rewr_delay);
						if(Retval>0)
						{
							DecodificaLogger(ref Logger,SoloResto,buffer,0);
							//Memorizzo il resto nell'oggetto "Evento Da" da 2000 alla fine
							buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(firstlog+1);
							buffer=new byte[buffer_len];	
							Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger,panel,_DatiSeriale.TimeOut,rewr_delay);
							if(Retval>0)
							{	
								DecodificaLogger(ref Logger,(firstlog+1),buffer,SoloResto);
								resp=true;
							}
						}
					}
					else //Normale ordinamento, da 0 a "ultimoevento"
					{
						init_pb((MappaRam._LEN_LOGGER_ELEMENT)*(firstlog+1),0,0);
						buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(firstlog+1);
						buffer=new byte[buffer_len];	
						Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger,panel,_DatiSeriale.TimeOut,rewr_delay);
						if(Retval>0)
						{
							DecodificaLogger(ref Logger,firstlog+1,buffer,0);
							// Marks the end of the list when fewer than 2000 entries were read.
							if(firstlog<1999) Logger[firstlog+1].TipoEvento=0xFF;
							resp=true;
						}
					}
				}
			}
			return resp;
		}
		/// <summary>
		/// Legge tutti gli eventi filtrati Logger con priorità allarme dalla centrale compresi dalla data "dt1" alle data "dt2"
		/// </summary>
		/// <param name="panel">Numero del pannello</param>
		/// <param name="Logger">Array di tipo T_LoggerElement di 2000 oggetti che conterrà gli eventi</param>
		/// <param name="dt1">Data dell'evento Logger difallarme da scaricare, da controllare con quelle dell'ultimo evento</param> 
		/// <param name="dt2">Data dell'evento Logger difallarme da scaricare, da controllare con quelle dell'ultimo evento</param> 
		/// <returns>true se l'operazione è andata a buon fine, false altrimenti</returns>
		public bool LeggiLoggerDaA(byte panel,ref general.T_LoggerElement[] Logger,uint dt1,uint dt2)
		{
			bool resp=false;
			bool TakeOldFirst=false;
			int Retval=0;
			byte [] buffer=new byte[256];

			Retval=a.__logger_request(ref buffer, panel,dt1,dt2);
			if(Retval>0)
			{			
				int firstlog=(buffer[0]<<8)+buffer[1];
				int lastlog=(buffer[2]<<8)+buffer[3];
				// Both indexes at 65535 mean no event falls in the range. This counts as success
				// with an empty list (end marker at 0).
				if((firstlog==65535)&&(lastlog==65535))
				{
					Logger[0].TipoEvento=0xFF;
					resp=true;
					return resp;
				}
				if((firstlog>1999)||(lastlog>1999)) return resp;
				// Same wrap rule as LeggiLoggerDaEventoAevento: indexes are inclusive, and a
				// reversed pair means the range crosses entry 1999.
				TakeOldFirst=(firstlog>lastlog);
				if(TakeOldFirst)
				{
					init_pb(MappaRam._LEN_LOGGER_ELEMENT*2000,0,0);
					//Memorizzo resto vecchio nell'oggetto "EventoDa" fino a 1999
					int SoloResto=2000-firstlog;
					int buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(SoloResto);
					buffer=new byte[buffer_len];				
					Retval=a.read(ref buffer,ref buffer_len,(System.UInt32)(MappaRam._Logger+MappaRam._LEN_LOGGER_ELEMENT*firstlog),
						panel,_DatiSeriale.TimeOut,rewr_delay);
					if(Retval>0)
					{
						DecodificaLogger(ref Logger,SoloResto,buffer,0);

						//Memorizzo il resto nell'oggetto "Evento Da" da 2000 alla fine
						buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(lastlog+1);
						buffer=new byte[buffer_len];	
						Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger,
							panel,_DatiSeriale.TimeOut,rewr_delay);
						if(Retval>0)
						{	
							DecodificaLogger(ref Logger,(lastlog+1),buffer,SoloResto);
							int indice=SoloResto+lastlog+1;
							if(indice<1999)Logger[indice].TipoEvento=0xFF;
							resp=true;
						}
					}
				}
				else //Normale ordinamento, da "FirstEvento" a "LastEvento"
				{
					int Quanti=lastlog-firstlog;
					init_pb((MappaRam._LEN_LOGGER_ELEMENT)*(Quanti+1),0,0);	
					//Memorizzo tutto l'oggetto "EventoDa" 
					int buffer_len=(MappaRam._LEN_LOGGER_ELEMENT)*(Quanti+1);
					buffer=new byte[buffer_len];	
					Retval=a.read(ref buffer,ref buffer_len,MappaRam._Logger+(uint)(firstlog*MappaRam._LEN_LOGGER_ELEMENT),
						panel,_DatiSeriale.TimeOut,rewr_delay);
					if(Retval>0)
					{
						DecodificaLogger(ref Logger,Quanti+1,buffer,0);
						// The end marker is set only if the array has room after the last entry
						// read.
						if(Quanti+1<Logger.Length) Logger[Quanti+1].TipoEvento=0xFF;
						resp=true;
					}

				}
			}
			return resp;
		}
		/// <summary>
		/// Legge dalla centrale tutte le stringhe opzionali indicate da panel.
		/// </summary>
		/// <param name="T_Stringhe">La tabella delle Stringhe opzionali</param>
		/// <param name="panel">Numero del pannello</param>
		/// <param name="Stringhe">ArrayList come contenitore delle stringhe</param>
		/// <returns>true se l'operazione è andata a buon fine, false altrimenti</returns>
		public bool LeggiStringhe(byte[,] T_Stringhe,byte panel,ref ArrayList Stringhe)
		{
			System.Text.ASCIIEncoding encoding= new System.Text.ASCIIEncoding();
			Stringhe=new ArrayList();
			byte numero=0;
			byte len=0;
			int buffer_len=0;
			// Each row of T_Stringhe is [count, length in bytes]. The whole text area is one
			// contiguous block. For example, rows {10,16} and {5,32} give 160 + 160 = 320 bytes,
			// read in one go.
			for(int i=0;i<T_Stringhe.GetLength(0);i++) buffer_len+=T_Stringhe[i,0]*T_Stringhe[i,1];
			init_pb(buffer_len,0,0);	
			byte [] buffer=new byte[buffer_len];	
			int risp=0;
			risp=a.read(ref buffer,ref buffer_len,MappaRam._Language,panel,_DatiSeriale.TimeOut,rewr_delay);
			if(risp>0)
			{	
				int quanti=0;
				for(int h=0;h<T_Stringhe.GetLength(0);h++)
				{
					numero=T_Stringhe[h,0];
					len=T_Stringhe[h,1];
					//parto anche con messaggi vuoti!
					buffer_len=numero*len;
					// Strings are added in table order, each at its fixed width. Blank slots are
					// kept, so list positions match the panel's slots.
					for(int m=0;m<numero;m++)
						Stringhe.Add(encoding.GetString(buffer,quanti+(m*len),(int)len));
					quanti+=buffer_len;
				}
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Scrive nella centrale selezionata tutte le stringhe opzionali indicate da panel.
		/// </summary>
		/// <param name="T_Stringhe">La tabella delle Stringhe opzionali</param>
		/// <param name="panel">Numero del pannello</param>
		/// <param name="Stringhe">ArrayList come contenitore delle stringhe</param>
		/// <returns>true se l'operazione è andata a buon fine, false altrimenti</returns>
		public bool ScriviStringhe(byte[,] T_Stringhe,byte panel,ref ArrayList Stringhe)
		{
			System.Text.ASCIIEncoding encoding= new System.Text.ASCIIEncoding();
			byte numero=0;
			byte len=0;
			int buffer_len=0;
			for(int i=0;i<T_Stringhe.GetLength(0);i++) buffer_len+=T_Stringhe[i,0]*T_Stringhe[i,1];
			init_pb(buffer_len,0,0);	
			byte [] buffer=new byte[buffer_len];	

			int quanti=0;
			int quanti_2=0;
			for(int h=0;h<T_Stringhe.GetLength(0);h++)
			{
				numero=T_Stringhe[h,0];
				len=T_Stringhe[h,1];
				byte[] codifica=new byte[len];
				// Stringhe must hold at least the sum of all counts, in the same order that
				// LeggiStringhe produces.
				for(int m=0;m<numero;m++)//Riempio la stringa con il suo valore
				{
					string localstring=Stringhe[m+quanti_2].ToString();
					codifica=encoding.GetBytes(localstring);
					// Each string is cut to its slot width, or padded with spaces (0x20) to fill
					// it. Non-ASCII characters are encoded by ASCIIEncoding.
					for(int l=0;l<len;l++)
					{
						if(codifica.Length > l) buffer[quanti+l]=codifica[l];
						else buffer[quanti+l]=0x20;
					}
					quanti+=len;
				}
				quanti_2=quanti_2+numero;
			}
			int retval=a.write(ref buffer,ref buffer_len,MappaRam._Language,panel,_DatiSeriale.TimeOut,rewr_delay);
			// A result of 0 or below counts as failure here.
			if(retval<=0) return false;
			else return true;
		}
	}
}
