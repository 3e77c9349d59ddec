/*
 * Moves key, key-serial, user-key and timer settings between a Tag_RAM_Globale image and device
 * memory over the serial port, using read_d_d and write_d_d on address ranges taken from mappaRam.
 * Each key has a fixed-size record at eep_prg_chiavi and one bit in a bitmap at
 * eep_chiavi_abilitate; the 10 methods use record offsets 0 to 5 and the 20 methods offsets 0 to
 * 11. Passing quale == 65535 moves every record in one block, while any other value addresses one
 * record at base + quale * record size. Most methods return false at once when PortaSeriale equals
 * PORTA_SERIALE_NULLA, and a failed transfer is reported through MessaggioErrore with a code of
 * its own. LeggiTimer picks a timer decoder from the firmware version string.
 */
using System;

namespace Centrale5 {
    internal partial class Comm {

        /// <summary>
        /// Reads key settings into _ram.Chiavi in the six-field layout: aree as two bytes low
        /// first, then macro_chiave tipo and parametro, the opzioni byte and timer, plus each key's
        /// enable flag from the bitmap. Both the bitmap and the record area are read before either
        /// result is checked, and no field of _ram changes unless both reads return 0.
        /// </summary>
        public bool LeggiChiavi10(ref general .Tag_RAM_Globale _ram,int quale,ref global::System .

Windows .

Forms .

ToolStripProgressBar pb1) {
byte err = 0xFF;
byte err2 = 0xFF;

// A null port ends the call with false before the progress bar is touched.
if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

byte[] dat = null;
byte[] dat1 = null;

// 65535 selects all keys: the whole record block and the whole bitmap are each read in one call,
// and the progress bar advances one step per decoded key.
if(quale == 65535) {
dat = new byte[mappaRam .

MAX_NUM_STRUCT_CHIAVI];
// The bitmap has one bit per key plus a spare byte, e.g. for 20 keys 20 / 8 + 1 = 3 bytes.
dat1 = new byte[general .

MAX_NUM_CHIAVI / 8 + 1];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = general .

MAX_NUM_CHIAVI;
pb1 .

Value = 0;

err2 = read_d_d(ref dat1,general .

MAX_NUM_CHIAVI / 8 + 1,mappaRam .

eep_chiavi_abilitate,general .

MAX_NUM_CHIAVI / 8 + 1,0xFF,0,this .

PortaSeriale,0);

err = read_d_d(ref dat,mappaRam .

MAX_NUM_STRUCT_CHIAVI,mappaRam .

eep_prg_chiavi,mappaRam .

MAX_NUM_STRUCT_CHIAVI,0xFF,0,this .

PortaSeriale,0);

if(err == 0 & err2 == 0) {
for(byte j = 0;j < general .

MAX_NUM_CHIAVI;j++) {

// VerificaAbilitazioneChiave takes key j's flag from the full bitmap, whereas the single-key
// branch below tests bit quale % 8 of its one byte directly.
_ram .

Chiavi[j].

abilitato = VerificaAbilitazioneChiave(dat1,j);

// Record j starts at j * MAX_NUM_DATI_CHIAVI; bytes 0 and 1 form aree low byte first, so 0x34
// followed by 0x12 gives 0x1234.
_ram .

Chiavi[j].

aree = (ushort)(dat[j * general .

MAX_NUM_DATI_CHIAVI] + (dat[j * general .

MAX_NUM_DATI_CHIAVI + 1] << 8));

_ram .

Chiavi[j].

macro_chiave .

tipo = dat[j * general .

MAX_NUM_DATI_CHIAVI + 2];
_ram .

Chiavi[j].

macro_chiave .

parametro = dat[j * general .

MAX_NUM_DATI_CHIAVI + 3];

_ram .

Chiavi[j].

opzioni .

byte_opzioni = dat[j * general .

MAX_NUM_DATI_CHIAVI + 4];

_ram .

Chiavi[j].

timer = dat[j * general .

MAX_NUM_DATI_CHIAVI + 5];

pb1 .

Value++;
}
} else {
MessaggioErrore("{0x0166}",err,0);
pb1 .

Visible = false;
return false;
}
pb1 .

Visible = false;
} else {

// Single key: only its record and the one bitmap byte holding its flag are read, and the bar moves
// in two steps.
dat = new byte[general .

MAX_NUM_DATI_CHIAVI];
dat1 = new byte[1];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = 2;
pb1 .

Value = 0;

// Key quale's flag sits in byte quale / 8 of the bitmap at bit quale % 8; for key 13 that is byte
// 1, bit 5.
err2 = read_d_d(ref dat1,1,mappaRam .

eep_chiavi_abilitate + quale / 8,1,0xFF,0,this .

PortaSeriale,0);

// The record address eep_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI matches the offset the block
// read uses for index j, so both branches decode the same bytes for a given key.
err = read_d_d(ref dat,general .

MAX_NUM_DATI_CHIAVI,mappaRam .

eep_prg_chiavi + quale * general .

MAX_NUM_DATI_CHIAVI,general .

MAX_NUM_DATI_CHIAVI,0xFF,0,this .

PortaSeriale,0);
pb1 .

Value = 1;
if(err == 0 & err2 == 0) {

_ram .

Chiavi[quale].

abilitato = myLib .

general .

IsBitSet(dat1[0],Convert .

ToByte(quale % 8));

_ram .

Chiavi[quale].

aree = (ushort)(dat[0] + (dat[1] << 8));

_ram .

Chiavi[quale].

macro_chiave .

tipo = dat[2];
_ram .

Chiavi[quale].

macro_chiave .

parametro = dat[3];

_ram .

Chiavi[quale].

opzioni .

byte_opzioni = dat[4];

_ram .

Chiavi[quale].

timer = dat[5];

pb1 .

Value = 2;
} else {
MessaggioErrore("{0x0167}",err,0);
pb1 .

Visible = false;
return false;
}
pb1 .

Visible = false;
}
return true;
}

        /// <summary>
        /// Packs _ram.Chiavi into the six-field record layout that LeggiChiavi10 decodes and writes
        /// it to eep_prg_chiavi, as the whole block for quale == 65535 or as one record. Returns
        /// true only when write_d_d returns 0; the progress bar runs 0 to 2 in both branches.
        /// </summary>
        public bool ScriviChiavi10(ref general .Tag_RAM_Globale _ram,int quale,ref global::System .

Windows .

Forms .

ToolStripProgressBar pb1) {

byte err = 0xFF;
byte err1 = 0xFF;
byte err2 = 0xFF;

if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

if(quale == 65535) {

byte[] dat = new byte[mappaRam .

MAX_NUM_STRUCT_CHIAVI];
byte[] dat1 = new byte[general .

MAX_NUM_CHIAVI / 8 + 1];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = 2;
pb1 .

Value = 0;

for(byte c = 0;c < general .

MAX_NUM_CHIAVI;c++) {
// aree is split low byte first so LeggiChiavi10 rebuilds the same value: 0x1234 becomes 0x34 at
// offset 0 and 0x12 at offset 1.
dat[c * general .

MAX_NUM_DATI_CHIAVI] = (byte)(_ram .

Chiavi[c].

aree & 0xFF);
dat[c * general .

MAX_NUM_DATI_CHIAVI + 1] = (byte)((_ram .

Chiavi[c].

aree & 0xFF00) >> 8);
dat[c * general .

MAX_NUM_DATI_CHIAVI + 2] = _ram .

Chiavi[c].

macro_chiave .

tipo;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 3] = _ram .

Chiavi[c].

macro_chiave .

parametro;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 4] = _ram .

Chiavi[c].

opzioni .

byte_opzioni;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 5] = _ram .

Chiavi[c].

timer;
dat1[c / 8] = myLib .

general .

SetBit(dat1[c / 8],Convert .

ToByte(c % 8),_ram .

Chiavi[c].

abilitato);
}
pb1 .

Value = 1;
// A single write covers every key's record, so one failure is reported once for the whole block.
err = write_d_d(dat,mappaRam .

MAX_NUM_STRUCT_CHIAVI,mappaRam .

eep_prg_chiavi,mappaRam .

MAX_NUM_STRUCT_CHIAVI,0xFF,0,this .

PortaSeriale,0);
err1 = 0;
pb1 .

Value = 2;
pb1 .

Visible = false;
if(err == 0 &&err1 == 0) {
return true;
} else {
MessaggioErrore("{0x0168}",err,1);
return false;
}
} else {
byte[] dat = new byte[general .

MAX_NUM_DATI_CHIAVI];
byte[] dat1 = new byte[1];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = 2;
pb1 .

Value = 0;
// Only this key's record is written, at eep_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI, so the
// records of the other keys on the device stay as they were.
dat[0] = (byte)(_ram .

Chiavi[quale].

aree & 0xFF);
dat[1] = (byte)((_ram .

Chiavi[quale].

aree & 0xFF00) >> 8);
dat[2] = _ram .

Chiavi[quale].

macro_chiave .

tipo;
dat[3] = _ram .

Chiavi[quale].

macro_chiave .

parametro;
dat[4] = _ram .

Chiavi[quale].

opzioni .

byte_opzioni;
dat[5] = _ram .

Chiavi[quale].

timer;
err2 = read_d_d(ref dat1,1,mappaRam .

eep_chiavi_abilitate + quale / 8,1,0xFF,0,this .

PortaSeriale,0);
if(err2 == 0) dat1[0] = myLib .

general .

SetBit(dat1[0],Convert .

ToByte(quale % 8),_ram .

Chiavi[quale].

abilitato);
pb1 .

Value = 1;
err = write_d_d(dat,general .

MAX_NUM_DATI_CHIAVI,mappaRam .

eep_prg_chiavi + quale * general .

MAX_NUM_DATI_CHIAVI,general .

MAX_NUM_DATI_CHIAVI,0xFF,0,this .

PortaSeriale,0);
err1 = 0;
pb1 .

Value = 2;
pb1 .

Visible = false;
if(err == 0 & err1 == 0) {
return true;
} else {
MessaggioErrore("{0x0169}",err,1);
return false;
}
}
}
        /// <summary>
        /// Same flow as LeggiChiavi10 but decodes twelve bytes per record: aree, then four
        /// tipo/parametro pairs for macro_chiave through macro_chiave3, then opzioni and timer.
        /// These offsets must stay in step with the ones ScriviChiavi20 writes.
        /// </summary>
        public bool LeggiChiavi20(ref general .Tag_RAM_Globale _ram,int quale,ref global::System .

Windows .

Forms .

ToolStripProgressBar pb1) {
byte err = 0xFF;
byte err2 = 0xFF;

if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

byte[] dat = null;
byte[] dat1 = null;

if(quale == 65535) {
dat = new byte[mappaRam .

MAX_NUM_STRUCT_CHIAVI];
dat1 = new byte[general .

MAX_NUM_CHIAVI / 8 + 1];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = general .

MAX_NUM_CHIAVI;
pb1 .

Value = 0;

err2 = read_d_d(ref dat1,general .

MAX_NUM_CHIAVI / 8 + 1,mappaRam .

eep_chiavi_abilitate,general .

MAX_NUM_CHIAVI / 8 + 1,0xFF,0,this .

PortaSeriale,0);

err = read_d_d(ref dat,mappaRam .

MAX_NUM_STRUCT_CHIAVI,mappaRam .

eep_prg_chiavi,mappaRam .

MAX_NUM_STRUCT_CHIAVI,0xFF,0,this .

PortaSeriale,0);

if(err == 0 & err2 == 0) {
for(byte j = 0;j < general .

MAX_NUM_CHIAVI;j++) {

_ram .

Chiavi[j].

abilitato = VerificaAbilitazioneChiave(dat1,j);

_ram .

Chiavi[j].

aree = (ushort)(dat[j * general .

MAX_NUM_DATI_CHIAVI] + (dat[j * general .

MAX_NUM_DATI_CHIAVI + 1] << 8));

_ram .

Chiavi[j].

macro_chiave .

tipo = dat[j * general .

MAX_NUM_DATI_CHIAVI + 2];
_ram .

Chiavi[j].

macro_chiave .

parametro = dat[j * general .

MAX_NUM_DATI_CHIAVI + 3];

// Offsets 4 to 9 hold macro_chiave1, macro_chiave2 and macro_chiave3, each as tipo then parametro,
// which moves opzioni to offset 10 and timer to 11 compared with the six-field layout.
_ram .

Chiavi[j].

macro_chiave1 .

tipo = dat[j * general .

MAX_NUM_DATI_CHIAVI + 4];
_ram .

Chiavi[j].

macro_chiave1 .

parametro = dat[j * general .

MAX_NUM_DATI_CHIAVI + 5];

_ram .

Chiavi[j].

macro_chiave2 .

tipo = dat[j * general .

MAX_NUM_DATI_CHIAVI + 6];
_ram .

Chiavi[j].

macro_chiave2 .

parametro = dat[j * general .

MAX_NUM_DATI_CHIAVI + 7];

_ram .

Chiavi[j].

macro_chiave3 .

tipo = dat[j * general .

MAX_NUM_DATI_CHIAVI + 8];
_ram .

Chiavi[j].

macro_chiave3 .

parametro = dat[j * general .

MAX_NUM_DATI_CHIAVI + 9];

_ram .

Chiavi[j].

opzioni .

byte_opzioni = dat[j * general .

MAX_NUM_DATI_CHIAVI + 10];

_ram .

Chiavi[j].

timer = dat[j * general .

MAX_NUM_DATI_CHIAVI + 11];

pb1 .

Value++;
}
} else {
MessaggioErrore("{0x0170}",err,0);
pb1 .

Visible = false;
return false;
}
pb1 .

Visible = false;
} else {

dat = new byte[general .

MAX_NUM_DATI_CHIAVI];
dat1 = new byte[1];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = 2;
pb1 .

Value = 0;

err2 = read_d_d(ref dat1,1,mappaRam .

eep_chiavi_abilitate + quale / 8,1,0xFF,0,this .

PortaSeriale,0);

err = read_d_d(ref dat,general .

MAX_NUM_DATI_CHIAVI,mappaRam .

eep_prg_chiavi + quale * general .

MAX_NUM_DATI_CHIAVI,general .

MAX_NUM_DATI_CHIAVI,0xFF,0,this .

PortaSeriale,0);
pb1 .

Value = 1;
if(err == 0 & err2 == 0) {

_ram .

Chiavi[quale].

abilitato = myLib .

general .

IsBitSet(dat1[0],Convert .

ToByte(quale % 8));

// aree is rebuilt from bytes 0 and 1 of the record, low byte first, as in the block branch.
_ram .

Chiavi[quale].

aree = (ushort)(dat[0] + (dat[1] << 8));

_ram .

Chiavi[quale].

macro_chiave .

tipo = dat[2];
_ram .

Chiavi[quale].

macro_chiave .

parametro = dat[3];

_ram .

Chiavi[quale].

macro_chiave1 .

tipo = dat[4];
_ram .

Chiavi[quale].

macro_chiave1 .

parametro = dat[5];

_ram .

Chiavi[quale].

macro_chiave2 .

tipo = dat[6];
_ram .

Chiavi[quale].

macro_chiave2 .

parametro = dat[7];

_ram .

Chiavi[quale].

macro_chiave3 .

tipo = dat[8];
_ram .

Chiavi[quale].

macro_chiave3 .

parametro = dat[9];

_ram .

Chiavi[quale].

opzioni .

byte_opzioni = dat[10];

_ram .

Chiavi[quale].

timer = dat[11];

pb1 .

Value = 2;
} else {
MessaggioErrore("{0x0171}",err,0);
pb1 .

Visible = false;
return false;
}
pb1 .

Visible = false;
}
return true;
}
        /// <summary>
        /// Writes the twelve-byte records that LeggiChiavi20 reads, but first reads the records now
        /// on the device and keeps bit 7 of each stored opzioni byte, so bit 7 in _ram is ignored
        /// whenever that read succeeds. If the read fails, the value of bit 7 from RAM is written
        /// as is and the write still goes ahead.
        /// </summary>
        public bool ScriviChiavi20(ref general .Tag_RAM_Globale _ram,int quale,ref global::System .

Windows .

Forms .

ToolStripProgressBar pb1) {

byte err = 0xFF;
byte err1 = 0xFF;
byte err2 = 0xFF;
byte err3 = 0xFF;

if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

if(quale == 65535) {

byte[] dat = new byte[mappaRam .

MAX_NUM_STRUCT_CHIAVI];
byte[] dat1 = new byte[general .

MAX_NUM_CHIAVI / 8 + 1];
byte[] dattmp = new byte[mappaRam .

MAX_NUM_STRUCT_CHIAVI];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = 2;
pb1 .

Value = 0;

for(byte c = 0;c < general .

MAX_NUM_CHIAVI;c++) {
dat[c * general .

MAX_NUM_DATI_CHIAVI] = (byte)(_ram .

Chiavi[c].

aree & 0xFF);
dat[c * general .

MAX_NUM_DATI_CHIAVI + 1] = (byte)((_ram .

Chiavi[c].

aree & 0xFF00) >> 8);
dat[c * general .

MAX_NUM_DATI_CHIAVI + 2] = _ram .

Chiavi[c].

macro_chiave .

tipo;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 3] = _ram .

Chiavi[c].

macro_chiave .

parametro;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 4] = _ram .

Chiavi[c].

macro_chiave1 .

tipo;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 5] = _ram .

Chiavi[c].

macro_chiave1 .

parametro;

dat[c * general .

MAX_NUM_DATI_CHIAVI + 6] = _ram .

Chiavi[c].

macro_chiave2 .

tipo;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 7] = _ram .

Chiavi[c].

macro_chiave2 .

parametro;

dat[c * general .

MAX_NUM_DATI_CHIAVI + 8] = _ram .

Chiavi[c].

macro_chiave3 .

tipo;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 9] = _ram .

Chiavi[c].

macro_chiave3 .

parametro;

dat[c * general .

MAX_NUM_DATI_CHIAVI + 10] = _ram .

Chiavi[c].

opzioni .

byte_opzioni;
dat[c * general .

MAX_NUM_DATI_CHIAVI + 11] = _ram .

Chiavi[c].

timer;
dat1[c / 8] = myLib .

general .

SetBit(dat1[c / 8],Convert .

ToByte(c % 8),_ram .

Chiavi[c].

abilitato);
}
pb1 .

Value = 1;

// dattmp receives every record currently on the device; only bit 7 of each opzioni byte is taken
// from it.
err3 = read_d_d(ref dattmp,mappaRam .

MAX_NUM_STRUCT_CHIAVI,mappaRam .

eep_prg_chiavi,mappaRam .

MAX_NUM_STRUCT_CHIAVI,0xFF,0,this .

PortaSeriale,0);
if(err3 == 0) {
for(byte ch = 0;ch < general .

MAX_NUM_CHIAVI;ch++) {
// Offset 10 is opzioni: bits 0 to 6 come from _ram and bit 7 from the device, so RAM 0x05 with
// device 0x80 gives 0x85, and RAM 0x85 with device 0x00 gives 0x05.
dat[ch * general .

MAX_NUM_DATI_CHIAVI + 10] = myLib .

general .

SetBit(dat[ch * general .

MAX_NUM_DATI_CHIAVI + 10],7,myLib .

general .

IsBitSet(dattmp[ch * general .

MAX_NUM_DATI_CHIAVI + 10],7));
}
}

err = write_d_d(dat,mappaRam .

MAX_NUM_STRUCT_CHIAVI,mappaRam .

eep_prg_chiavi,mappaRam .

MAX_NUM_STRUCT_CHIAVI,0xFF,0,this .

PortaSeriale,0);
err1 = 0;
pb1 .

Value = 2;
pb1 .

Visible = false;
if(err == 0 && err1 == 0) {
return true;
} else {
MessaggioErrore("{0x0172}",err,1);
return false;
}
} else {
byte[] dat = new byte[general .

MAX_NUM_DATI_CHIAVI];
byte[] dat1 = new byte[1];
byte[] dattmp = new byte[general .

MAX_NUM_DATI_CHIAVI];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = 2;
pb1 .

Value = 0;
dat[0] = (byte)(_ram .

Chiavi[quale].

aree & 0xFF);
dat[1] = (byte)((_ram .

Chiavi[quale].

aree & 0xFF00) >> 8);
dat[2] = _ram .

Chiavi[quale].

macro_chiave .

tipo;
dat[3] = _ram .

Chiavi[quale].

macro_chiave .

parametro;
dat[4] = _ram .

Chiavi[quale].

macro_chiave1 .

tipo;
dat[5] = _ram .

Chiavi[quale].

macro_chiave1 .

parametro;

dat[6] = _ram .

Chiavi[quale].

macro_chiave2 .

tipo;
dat[7] = _ram .

Chiavi[quale].

macro_chiave2 .

parametro;

dat[8] = _ram .

Chiavi[quale].

macro_chiave3 .

tipo;
dat[9] = _ram .

Chiavi[quale].

macro_chiave3 .

parametro;

dat[10] = _ram .

Chiavi[quale].

opzioni .

byte_opzioni;
dat[11] = _ram .

Chiavi[quale].

timer;

err2 = read_d_d(ref dat1,1,mappaRam .

eep_chiavi_abilitate + quale / 8,1,0xFF,0,this .

PortaSeriale,0);
if(err2 == 0) dat1[0] = myLib .

general .

SetBit(dat1[0],Convert .

ToByte(quale % 8),_ram .

Chiavi[quale].

abilitato);
// Same preservation for one key: its current record is read and bit 7 of byte 10 is copied into
// the outgoing record before the write.
err3 = read_d_d(ref dattmp,general .

MAX_NUM_DATI_CHIAVI,mappaRam .

eep_prg_chiavi + quale * general .

MAX_NUM_DATI_CHIAVI,general .

MAX_NUM_DATI_CHIAVI,0xFF,0,this .

PortaSeriale,0);
if(err3 == 0) dat[10] = myLib .

general .

SetBit(dat[10],7,myLib .

general .

IsBitSet(dattmp[10],7));

pb1 .

Value = 1;
err = write_d_d(dat,general .

MAX_NUM_DATI_CHIAVI,mappaRam .

eep_prg_chiavi + quale * general .

MAX_NUM_DATI_CHIAVI,general .

MAX_NUM_DATI_CHIAVI,0xFF,0,this .

PortaSeriale,0);
err1 = 0;
pb1 .

Value = 2;
pb1 .

Visible = false;
if(err == 0 & err1 == 0) {
return true;
} else {
MessaggioErrore("{0x0173}",err,1);
return false;
}
}
}

        /// <summary>
        /// Copies the whole User_Key_Enable array into a buffer and writes it at
        /// eep_chiavi_abilitate, the base address of the bitmap the key read methods decode; the
        /// array length sets the byte count. Returns true only when write_d_d returns 0.
        /// </summary>
        public bool ScriviUserKeyEnabled(ref general .Tag_RAM_Globale _ram) {


global::System .

Text .

ASCIIEncoding enc = new global::System .

Text .

ASCIIEncoding();
byte result;
byte[] data = new byte[_ram .

User_Key_Enable.Length];

if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

for(int i = 0;i < _ram .

User_Key_Enable.Length;i++) data[i] = _ram .

User_Key_Enable[i];
result = write_d_d(data,_ram .

User_Key_Enable.Length,mappaRam .

eep_chiavi_abilitate,_ram .

User_Key_Enable.Length,0xFF,0,this .

PortaSeriale,0);
if(result == 0) {
return true;
} else {
if(result != 0) MessaggioErrore("{0x0235}",result,0);
return false;
}
}

        /// <summary>
        /// Reads User_Key_Enable.Length bytes from eep_chiavi_abilitate into that array; if the
        /// read fails the array keeps its earlier contents and false is returned.
        /// </summary>
        public bool LeggiUserKeyEnabled(ref general .Tag_RAM_Globale _ram) {

byte err = 0xFF;

if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

byte[] dat = new byte[_ram .

User_Key_Enable.Length];
err = read_d_d(ref dat,_ram .

User_Key_Enable.Length,mappaRam .

eep_chiavi_abilitate,_ram .

User_Key_Enable.Length,0xFF,0,this .

PortaSeriale,0);
if(err == 0) {
for(byte i = 0;i < _ram .

User_Key_Enable.Length;i++) _ram .

User_Key_Enable[i] = dat[i];
} else {
MessaggioErrore("{0x0177}",err,0);
return false;
}
return true;
}

        /// <summary>
        /// Works like LeggiUserKeyEnabled but fills User_Key_Acquisite from eep_chiavi_programmate,
        /// again sized by the array's own length.
        /// </summary>
        public bool LeggiUserKeyAcquisite(ref general .Tag_RAM_Globale _ram) {

byte err = 0xFF;

if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

byte[] dat = new byte[_ram .

User_Key_Acquisite.Length];
err = read_d_d(ref dat,_ram .

User_Key_Acquisite.Length,mappaRam .

eep_chiavi_programmate,_ram .

User_Key_Acquisite.Length,0xFF,0,this .

PortaSeriale,0);
if(err == 0) {
for(byte i = 0;i < _ram .

User_Key_Acquisite.Length;i++) _ram .

User_Key_Acquisite[i] = dat[i];
} else {
MessaggioErrore("{0x0177}",err,0);
return false;
}
return true;
}

        /// <summary>
        /// For quale == 65535, serializes each key's keyserial entry as four bytes, data0 to data3,
        /// and writes the whole block to eep_chiavi_serial, returning true only when write_d_d
        /// returns 0.
        /// </summary>
        public bool ScriviKeyserial(int quale,general .

Tag_RAM_Globale _ram) {

byte err = 0xFF;
byte[] dat = new byte[mappaRam .

MAX_NUM_CHIAVI_SERIAL];

if(quale == 65535) {
for(byte i = 0;i < general .

MAX_NUM_CHIAVI;i++) {
// Key i takes bytes 4i to 4i + 3; key 2, for example, fills offsets 8, 9, 10 and 11 in data0 to
// data3 order.
dat[i * 4] = _ram .

keyserial[i].

data0;
dat[1 + (i * 4)] = _ram .

keyserial[i].

data1;
dat[2 + (i * 4)] = _ram .

keyserial[i].

data2;
dat[3 + (i * 4)] = _ram .

keyserial[i].

data3;
}
err = write_d_d(dat,mappaRam .

MAX_NUM_CHIAVI_SERIAL,mappaRam .

eep_chiavi_serial,mappaRam .

MAX_NUM_CHIAVI_SERIAL,0xFF,0,this .

PortaSeriale,0);
if(err == 0) {
return true;
} else {
MessaggioErrore("{0x0174}",err,1);
return false;
}
} else {
return true;
}
}

        /// <summary>
        /// For quale == 65535, reads the whole key-serial block from eep_chiavi_serial and unpacks
        /// four bytes per key into keyserial, the reverse of ScriviKeyserial's packing; keyserial
        /// is left unchanged when the read fails.
        /// </summary>
        public bool LeggiKeySerial(ref general .Tag_RAM_Globale _ram,int quale,ref global::System .

Windows .

Forms .

ToolStripProgressBar pb1) {
byte err = 0xFF;
byte err2 = 0xFF;

if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

byte[] dat = null;

if(quale == 65535) {
dat = new byte[mappaRam .

MAX_NUM_CHIAVI_SERIAL];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = mappaRam .

MAX_NUM_CHIAVI_SERIAL;
pb1 .

Value = 0;
err = read_d_d(ref dat,mappaRam .

MAX_NUM_CHIAVI_SERIAL,mappaRam .

eep_chiavi_serial,mappaRam .

MAX_NUM_CHIAVI_SERIAL,0xFF,0,this .

PortaSeriale,0);
if(err == 0) {
// Byte 4i + k goes to field datak of key i, matching the order in which ScriviKeyserial packs
// them.
for(byte i = 0;i < general .

MAX_NUM_CHIAVI;i++) {
_ram .

keyserial[i].

data0 = dat[i * 4];
_ram .

keyserial[i].

data1 = dat[(i * 4) + 1];
_ram .

keyserial[i].

data2 = dat[(i * 4) + 2];
_ram .

keyserial[i].

data3 = dat[(i * 4) + 3];
pb1 .

Value++;
}
} else {
MessaggioErrore("{0x0175}",err,0);
pb1 .

Visible = false;
return false;
}
pb1 .

Visible = false;
}
return true;
}

        /// <summary>
        /// Chooses a timer decoder from the first three characters of _cliente.Firmware: prefixes
        /// 1.0, 2.0, 2.1, 3.0, 4.0 and any prefix not listed go to LeggiTimer_100_400, 5.0 and 5.1
        /// go to LeggiTimer_500, and 6.0 goes to LeggiTimer_600. A version such as "5.1.3" matches
        /// "5.1"; a string shorter than three characters makes Substring throw.
        /// </summary>
        public bool LeggiTimer(ref general .Tag_RAM_Globale _ram,int quale,ref global::System .

Windows .

Forms .

ToolStripProgressBar pb1) {
bool ret = false;

switch(_cliente .

Firmware.Substring(0,3)) {
case"1.0":
case"2.0":
case"2.1":
case"3.0":
case"4.0":
ret = LeggiTimer_100_400(ref _ram,quale,ref pb1);
break;
case"5.0":
case"5.1":
ret = LeggiTimer_500(ref _ram,quale,ref pb1);
break;
case"6.0":
ret = LeggiTimer_600(ref _ram,quale,ref pb1);
break;
default:
ret = LeggiTimer_100_400(ref _ram,quale,ref pb1);
break;
}
return ret;
}

        /// <summary>
        /// Decodes timers in the layout used for the firmware prefixes routed here: each timer's
        /// MAX_NUM_DATI_TIMERS bytes hold four bytes per weekday (h_on, min_on, h_off, min_off),
        /// then eight per exception (start month and day, stop month and day, then the same four
        /// time bytes). quale == 65535 reads all timers in one block; any other value reads one
        /// record at eep_prg_timers + quale * MAX_NUM_DATI_TIMERS.
        /// </summary>
        public bool LeggiTimer_100_400(ref general .Tag_RAM_Globale _ram,int quale,ref global::System .

Windows .

Forms .

ToolStripProgressBar pb1) {
byte err = 0xFF;
int j = 0;

if(this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

if(quale == 65535) {

byte[] dat = new byte[mappaRam .

MAX_NUM_STRUCT_TIMERS];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = general .

MAX_NUM_TIMERS;
pb1 .

Value = 0;
// One read fetches every timer record, and the bar then advances once per timer decoded.
err = read_d_d(ref dat,mappaRam .

MAX_NUM_STRUCT_TIMERS,mappaRam .

eep_prg_timers,mappaRam .

MAX_NUM_STRUCT_TIMERS,0xFF,0,this .

PortaSeriale,0);
if(err == 0) {
for(byte i = 0;i < general .

MAX_NUM_TIMERS;i++) {
// j is the byte offset inside timer i's record and restarts at 0 for each timer; after the weekday
// loop it equals 4 * MAX_NUM_DAYSOFWEEK, so exception sc starts at 4 * MAX_NUM_DAYSOFWEEK + 8 *
// sc, e.g. with seven weekdays exception 1 starts at byte 36.
j = 0;
for(byte sc = 0;sc < general .

MAX_NUM_DAYSOFWEEK;sc++) { //settimana
// The absolute index is the record start i * MAX_NUM_DATI_TIMERS plus the running offset j.
_ram .

Timers[i].

week_days[sc].

h_on = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

week_days[sc].

min_on = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

week_days[sc].

h_off = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

week_days[sc].

min_off = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
}
for(byte sc = 0;sc < general .

MAX_NUM_EXCEPTIONS;sc++) { //eccezioni
_ram .

Timers[i].

exceptions[sc].

mese_start = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

exceptions[sc].

giorno_start = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

exceptions[sc].

mese_stop = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

exceptions[sc].

giorno_stop = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

exceptions[sc].

giorno.

h_on = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

exceptions[sc].

giorno.

min_on = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

exceptions[sc].

giorno.

h_off = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
_ram .

Timers[i].

exceptions[sc].

giorno.

min_off = dat[i * general .

MAX_NUM_DATI_TIMERS + j];
j++;
}
pb1 .

Value++;
}
} else {
MessaggioErrore("{0x0176}",err,0);
pb1 .

Visible = false;
return false;
}
pb1 .

Visible = false;
} else {

byte[] dat = new byte[general .

MAX_NUM_DATI_TIMERS];

pb1 .

Visible = true;
pb1 .

Minimum = 0;
pb1 .

Maximum = 2;
pb1 .

Value = 0;
err = read_d_d(ref dat,general .

MAX_NUM_DATI_TIMERS,mappaRam .

eep_prg_timers + quale * general .

MAX_NUM_DATI_TIMERS,general .

MAX_NUM_DATI_TIMERS,0xFF,0,this .

PortaSeriale,0);
pb1 .

Value = 1;
if(err == 0) {
// Single timer: the same walk over the record, but indexed from 0 because dat holds only this
// timer's bytes.
j = 0;
for(byte sc = 0;sc < general .

MAX_NUM_DAYSOFWEEK;sc++) { //settimana
_ram .

Timers[quale].

week_days[sc].

h_on = dat[j];
j++;
_ram .

Timers[quale].

week_days[sc].

min_on = dat[j];
j++;
_ram .

Timers[quale].

week_days[sc].

h_off = dat[j];
j++;
_ram .

Timers[quale].

week_days[sc].

min_off = dat[j];
j++;
}
for(byte sc = 0;sc < general .

MAX_NUM_EXCEPTIONS;sc++) { //eccezioni
_ram .

Timers[quale].

exceptions[sc].

mese_start = dat[j];
j++;
_ram .

Timers[quale].

exceptions[sc].

giorno_start = dat[j];
j++;
_ram .

Timers[quale].

exceptions[sc].

mese_stop = dat[j];
j++;
_ram .

Timers[quale].

exceptions[sc].

giorno_stop = dat[j];
j++;
_ram .

Timers[quale].

exceptions[sc].

giorno.

h_on = dat[j];
j++;
_ram .

Timers[quale].

exceptions[sc].

giorno.

min_on = dat[j];
j++;
_ram .

Timers[quale].

exceptions[sc].

giorno.

h_off = dat[j];
j++;
_ram .

Timers[quale].

exceptions[sc].

giorno.

min_off = dat[j];
j++;
}
pb1 .

Value = 2;
} else {
MessaggioErrore("{0x0177}",err,0);
pb1 .

Visible = false;
return false;
}
pb1 .

Visible = false;
}
return true;
}
    }
}
