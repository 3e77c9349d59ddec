/* Programming of the TalmenexGSM panels, type 0 models 0-2 (Centrale1, Centrale1.database), by NUMEROSERIE
   of CLIENTI. UpdateDatabase never creates these tables: run once on INIMDATA.FDB (and on any other solutions
   database) after inimdata.sql. */

/* Panel options: bit 6 of the high byte = output balancing on. */
CREATE TABLE CEN1_PARAMETRI (
  NUMEROSERIE Integer NOT NULL,
  OPZIONI Integer,
  CONSTRAINT PK_CEN1_PARAMETRI PRIMARY KEY (NUMEROSERIE)
);

/* Outputs 0-4: balancing mode 0-3 of the output line. */
CREATE TABLE CEN1_USCITE (
  NUMEROSERIE Integer NOT NULL,
  NUMEROUSCITA Smallint NOT NULL,
  BILANCIAMENTO Smallint,
  CONSTRAINT PK_CEN1_USCITE PRIMARY KEY (NUMEROSERIE, NUMEROUSCITA)
);

/* Events 0-45 and their actions: log, voice messages (bit mask), phone numbers for voice/SMS/Contact-ID
   (bit masks), Contact-ID class/code/qualifier, outputs switched on/off (bit masks), options (bit mask). */
CREATE TABLE CEN1_EVENTI (
  NUMEROSERIE Integer NOT NULL,
  NUMEROEVENTO Smallint NOT NULL,
  LOG Smallint,
  MESSAGGI Smallint,
  NUMERIVOC Integer,
  NUMERISMS Integer,
  NUMERICID Integer,
  CLASSCODE Smallint,
  EVENTCODE Integer,
  QUAL Smallint,
  USCITEON Smallint,
  USCITEOFF Smallint,
  OPZIONI Smallint,
  CONSTRAINT PK_CEN1_EVENTI PRIMARY KEY (NUMEROSERIE, NUMEROEVENTO)
);
