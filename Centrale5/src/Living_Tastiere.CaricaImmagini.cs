/*
 * Loads skin pictures into this keypad form's image slots and fills its twelve macro combo boxes.
 * Default skins 1 to 3 come from the byte arrays in _ram.GraficaAlien. Per-keypad skins come from
 * the keypad record that _ram.tastiere holds at index (int)_TASTIERE[0]. Each loader checks nine
 * arrays per group, decodes each non-null one with byteArrayToImage and passes it to
 * CaricaImmagine with its slot number 0 to 8 and a group code, "S" or "G". CaricaImmaginiDefault
 * and CaricaImmaginiStruttura pick a loader by skin number. CaricaMacroSuCombo rebuilds the macro
 * lists either as a reduced two-entry set for touch or as the full macro list.
 */
using static Centrale5.general;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using System.Media;
using Microsoft.VisualBasic.FileIO;


namespace Centrale5
{
  //******************************************************************************************************************************
  public partial class Living_Tastiere : Form
  {
    //----------------------------------------------------------

    //..........................................................................
    private void CaricaImmaginiDefaultSkin1(byte Par)
    {
      // Par chooses which groups are loaded: 0 loads the "S" group and then the "G" group, 1 loads
      // only "S", 2 loads only "G", and any other value loads nothing because neither test
      // matches.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.GraficaAlien.Skin1_0_S_JPG != null)
        {
          // A null array means that skin has no picture for that slot, so CaricaImmagine is not
          // called and this method leaves the slot as it was; the slot number passed always equals
          // the digit in the field name.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin1_0_S_JPG), "S");
        }
        // Each test is independent, so one missing picture does not stop the remaining slots from
        // loading; for example, if only Skin1_3_S_JPG is null, slots 0 to 2 and 4 to 8 are still
        // filled.
        if (_ram.GraficaAlien.Skin1_1_S_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin1_1_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_2_S_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin1_2_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_3_S_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin1_3_S_JPG), "S");
        }
        // The nine "S" tests run in slot order 0 to 8, and each decoded image goes straight to
        // CaricaImmagine with no buffering between calls.
        if (_ram.GraficaAlien.Skin1_4_S_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin1_4_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_5_S_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin1_5_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_6_S_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin1_6_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_7_S_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin1_7_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_8_S_JPG != null)
        {
          // Slot 8 is the last one checked; there is no slot 9 field for this skin, so both groups
          // hold exactly nine images.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin1_8_S_JPG), "S");
        }
      }

      // This is a separate if, not an else: with Par 0 the "S" block above runs first and then
      // this block runs, so both groups are refreshed in one call.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.GraficaAlien.Skin1_0_G_JPG != null)
        {
          // The "G" group reuses slot numbers 0 to 8; the "G" code passed to CaricaImmagine is the
          // only thing that keeps these calls apart from the "S" calls above.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin1_0_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_1_G_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin1_1_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_2_G_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin1_2_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_3_G_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin1_3_G_JPG), "G");
        }
        // As in the "S" block, a null array here simply skips that slot, and the remaining "G"
        // slots still load.
        if (_ram.GraficaAlien.Skin1_4_G_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin1_4_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_5_G_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin1_5_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_6_G_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin1_6_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_7_G_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin1_7_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_8_G_JPG != null)
        {
          // With Par 2 only this block runs, so the "S" slots are not touched by the call.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin1_8_G_JPG), "G");
        }
      }
    }

    //..........................................................................
    private void CaricaImmaginiDefaultSkin2(byte Par)
    {
      // Same Par rule as skin 1: 0 means both groups, 1 means "S" only, 2 means "G" only, and
      // anything else makes no CaricaImmagine calls.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.GraficaAlien.Skin2_0_S_JPG != null)
        {
          // The Skin2 arrays map to slot numbers exactly as the Skin1 arrays do, so choosing skin
          // 2 refills the same nine slots per group with different pictures.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin2_0_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_1_S_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin2_1_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_2_S_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin2_2_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_3_S_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin2_3_S_JPG), "S");
        }
        // A null Skin2 array leaves its slot alone, so a slot that skin 2 does not define keeps
        // whatever this method found there.
        if (_ram.GraficaAlien.Skin2_4_S_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin2_4_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_5_S_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin2_5_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_6_S_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin2_6_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_7_S_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin2_7_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_8_S_JPG != null)
        {
          // The "S" group for skin 2 ends at slot 8, matching the slot range of the other skins.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin2_8_S_JPG), "S");
        }
      }

      // This runs after the "S" block when Par is 0; the order matters only if CaricaImmagine
      // depends on which group was loaded last.
      if ((Par == 0) || (Par == 2))
      {
        // grafica
        if (_ram.GraficaAlien.Skin2_0_G_JPG != null)
        {
          // The "G" group for skin 2 goes through the same byteArrayToImage decoding as the "S"
          // group, one array per slot.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin2_0_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_1_G_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin2_1_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_2_G_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin2_2_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_3_G_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin2_3_G_JPG), "G");
        }
        // Slot 4 loads only when Skin2_4_G_JPG is present; each slot's test stands alone.
        if (_ram.GraficaAlien.Skin2_4_G_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin2_4_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_5_G_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin2_5_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_6_G_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin2_6_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_7_G_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin2_7_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_8_G_JPG != null)
        {
          // After this last test, every "G" slot with data for skin 2 has been passed to
          // CaricaImmagine.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin2_8_G_JPG), "G");
        }
      }
    }

    //..........................................................................
    private void CaricaImmaginiDefaultSkin3(byte Par)
    {
      // Skin 3 uses the same Par rule, so one byte value selects the groups for whichever skin
      // loader the dispatch below picks.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.GraficaAlien.Skin3_0_S_JPG != null)
        {
          // Skin3 pictures fill slots 0 to 8 of the "S" group, again only where the array is
          // present.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin3_0_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_1_S_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin3_1_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_2_S_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin3_2_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_3_S_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin3_3_S_JPG), "S");
        }
        // A null Skin3 array skips just that slot; the other "S" slots still load.
        if (_ram.GraficaAlien.Skin3_4_S_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin3_4_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_5_S_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin3_5_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_6_S_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin3_6_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_7_S_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin3_7_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_8_S_JPG != null)
        {
          // Slot 8 closes the "S" group for skin 3.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin3_8_S_JPG), "S");
        }
      }

      // Par 0 reaches here after the "S" block; Par 2 reaches only this block.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.GraficaAlien.Skin3_0_G_JPG != null)
        {
          // The "G" calls for skin 3 pass the same slot numbers as the "S" calls, told apart only
          // by the "G" code.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin3_0_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_1_G_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin3_1_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_2_G_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin3_2_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_3_G_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin3_3_G_JPG), "G");
        }
        // Slot 4 of the "G" group is checked on its own, like every other slot.
        if (_ram.GraficaAlien.Skin3_4_G_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin3_4_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_5_G_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin3_5_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_6_G_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin3_6_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_7_G_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin3_7_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_8_G_JPG != null)
        {
          // After this call all nine "G" slots that skin 3 defines have been handed over.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin3_8_G_JPG), "G");
        }
      }
    }

    //------
    private void CaricaImmaginiStrutturaSkin1(byte Par)
    {
      // Unlike the default loaders, these pictures come from the keypad record at
      // (int)_TASTIERE[0] in _ram.tastiere, so that index must point to a valid entry before this
      // is called. Par selects the groups exactly as in the default loaders.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[0].img != null)
        {
          // img_alien_S_1 is read at positions 0 to 8, so it must hold at least nine entries; each
          // entry whose img bytes are null is skipped.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[0].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[1].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[2].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[3].img), "S");
        }
        // Array position and slot number always match, so position 4 of img_alien_S_1 fills slot
        // 4.
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[4].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[5].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[6].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[7].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[8].img != null)
        {
          // Position 8 is the last one read, so any entries past index 8 in img_alien_S_1 are
          // never shown by this method.
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[8].img), "S");
        }
      }

      // This runs after the "S" block when Par is 0, and alone when Par is 2.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[0].img != null)
        {
          // The "G" pictures for this keypad come from img_alien_G_1, which is also read at
          // positions 0 to 8.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[0].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[1].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[2].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[3].img), "G");
        }
        // A null img at position 4 leaves "G" slot 4 alone and moves on to position 5.
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[4].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[5].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[6].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[7].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[8].img != null)
        {
          // After this call every non-null img in img_alien_G_1[0..8] has been passed to
          // CaricaImmagine.
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[8].img), "G");
        }
      }
    }

    //------
    private void CaricaImmaginiStrutturaSkin2(byte Par)
    {
      // Same pattern as structure skin 1, but it reads the keypad's img_alien_S_2 and
      // img_alien_G_2 arrays; Par 0, 1 and 2 pick the groups in the same way.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[0].img != null)
        {
          // img_alien_S_2 must have entries at positions 0 to 8, since each one is indexed
          // directly with no length check.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[0].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[1].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[2].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[3].img), "S");
        }
        // Each position is tested separately, so gaps in the keypad's data leave only the matching
        // slots unchanged.
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[4].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[5].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[6].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[7].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[8].img != null)
        {
          // Position 8 is the last "S" entry read for skin 2.
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[8].img), "S");
        }
      }

      // This "G" block runs after "S" when Par is 0.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[0].img != null)
        {
          // img_alien_G_2 entries fill "G" slots 0 to 8 in order.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[0].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[1].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[2].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[3].img), "G");
        }
        // A missing picture at position 4 skips only that slot.
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[4].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[5].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[6].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[7].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[8].img != null)
        {
          // This completes the skin 2 "G" group for the selected keypad.
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[8].img), "G");
        }
      }
    }

    //------
    private void CaricaImmaginiStrutturaSkin3(byte Par)
    {
      // Same pattern again, now using the keypad's img_alien_S_3 and img_alien_G_3 arrays; the
      // keypad is still the one chosen by _TASTIERE[0].
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[0].img != null)
        {
          // img_alien_S_3 is read at positions 0 to 8 and mapped one to one onto the "S" slots.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[0].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[1].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[2].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[3].img), "S");
        }
        // Position 4 is checked for null img like every other position.
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[4].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[5].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[6].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[7].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[8].img != null)
        {
          // Position 8 closes the skin 3 "S" group.
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[8].img), "S");
        }
      }

      // With Par 0 this block follows the "S" block; with Par 2 it runs on its own.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[0].img != null)
        {
          // img_alien_G_3 feeds the "G" slots 0 to 8 in order.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[0].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[1].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[2].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[3].img), "G");
        }
        // A null img here leaves "G" slot 4 as it was.
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[4].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[5].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[6].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[7].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[8].img != null)
        {
          // Last "G" slot for skin 3 of this keypad.
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[8].img), "G");
        }
      }
    }

    //------
    private void CaricaImmaginiDefault(int skin, byte Par)
    {
      // Picks the default-skin loader by skin number and passes Par through unchanged; for example
      // skin 2 with Par 1 loads only the Skin2 "S" pictures.
      switch (skin)
      {
        case 1:
          this.CaricaImmaginiDefaultSkin1(Par);
          break;
        case 2:
          this.CaricaImmaginiDefaultSkin2(Par);
          break;
        case 3:
          this.CaricaImmaginiDefaultSkin3(Par);
          break;
        // Any skin value other than 1, 2 or 3, such as 0 or 4, falls back to skin 1, so every call
        // runs a loader.
        default:
          this.CaricaImmaginiDefaultSkin1(Par);
          break;
      }
    }

    //------
    private void CaricaImmaginiStruttura(int skin, byte Par)
    {
      // Same dispatch as the default case, but it picks the loaders that read the selected
      // keypad's own picture arrays.
      switch (skin)
      {
        case 1:
          this.CaricaImmaginiStrutturaSkin1(Par);
          break;
        case 2:
          this.CaricaImmaginiStrutturaSkin2(Par);
          break;
        case 3:
          this.CaricaImmaginiStrutturaSkin3(Par);
          break;
        // An unknown skin number here also falls back to skin 1, this time the keypad's
        // img_alien_*_1 arrays.
        default:
          this.CaricaImmaginiStrutturaSkin1(Par);
          break;
      }
    }

    //--------------------------------------
    // Macro
    //--------------------------------------
    private void CaricaMacroSuCombo(bool isTouch)
    {
      // All twelve lists are cleared first, so calling this again rebuilds them from scratch
      // instead of appending duplicate entries.
      ucmacro1.Items.Clear();
      ucmacro2.Items.Clear();
      ucmacro3.Items.Clear();
      ucmacro4.Items.Clear();
      ucmacro5.Items.Clear();
      ucmacro6.Items.Clear();
      ucmacro7.Items.Clear();
      ucmacro8.Items.Clear();
      ucmacro9.Items.Clear();
      ucmacro10.Items.Clear();
      ucmacro11.Items.Clear();
      ucmacro12.Items.Clear();

      // Every combo gets the same first entry, the string returned by CercaStringa for id 9038
      // from the global string table, so macro descriptions always start at list position 1.
      ucmacro1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro5.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro6.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro7.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro8.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro9.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro10.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro11.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro12.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));

      // The touch branch offers just one macro, and the other branch offers the whole macro list.
      if (isTouch)
      {
        // Only macro[0]'s description is added, so each touch combo holds exactly two entries: the
        // first string at position 0 and macro 0 at position 1.
        ucmacro1.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro2.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro3.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro4.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro5.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro6.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro7.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro8.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro9.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro10.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro11.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro12.Items.Add(_ram.Descrizioni.macro[0].descrizione);

        // Every touch combo starts on position 0, the first string entry, so no macro is chosen
        // until the user picks one.
        ucmacro1.SelectedIndex = 0;
        ucmacro2.SelectedIndex = 0;
        ucmacro3.SelectedIndex = 0;
        ucmacro4.SelectedIndex = 0;
        ucmacro5.SelectedIndex = 0;
        ucmacro6.SelectedIndex = 0;
        ucmacro7.SelectedIndex = 0;
        ucmacro8.SelectedIndex = 0;
        ucmacro9.SelectedIndex = 0;
        ucmacro10.SelectedIndex = 0;
        ucmacro11.SelectedIndex = 0;
        ucmacro12.SelectedIndex = 0;

        // The ucpar combos are reset to their first entry together with the macro combos; this
        // code does not fill them, so they must already hold at least one item.
        ucpar1.SelectedIndex = 0;
        ucpar2.SelectedIndex = 0;
        ucpar3.SelectedIndex = 0;
        ucpar4.SelectedIndex = 0;
        ucpar5.SelectedIndex = 0;
        ucpar6.SelectedIndex = 0;
        ucpar7.SelectedIndex = 0;
        ucpar8.SelectedIndex = 0;
        ucpar9.SelectedIndex = 0;
        ucpar10.SelectedIndex = 0;
        ucpar11.SelectedIndex = 0;
        ucpar12.SelectedIndex = 0;

        // The ucaut combos are reset in the same way and likewise rely on entries added elsewhere.
        ucaut1.SelectedIndex = 0;
        ucaut2.SelectedIndex = 0;
        ucaut3.SelectedIndex = 0;
        ucaut4.SelectedIndex = 0;
        ucaut5.SelectedIndex = 0;
        ucaut6.SelectedIndex = 0;
        ucaut7.SelectedIndex = 0;
        ucaut8.SelectedIndex = 0;
        ucaut9.SelectedIndex = 0;
        ucaut10.SelectedIndex = 0;
        ucaut11.SelectedIndex = 0;
        ucaut12.SelectedIndex = 0;

      }
      else
      {
        // Adds the descriptions of macros 0 to MAX_NUM_MACRO - 1 to every combo, so macro ix sits
        // at list position ix + 1 behind the first entry; for example macro 0 is at position 1 and
        // macro 2 at position 3.
        for (byte ix = 0; ix < general.MAX_NUM_MACRO; ix++)
        {
          // All twelve combos get identical lists, so a given list position means the same macro
          // in every combo.
          ucmacro1.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro2.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro3.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro4.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro5.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro6.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro7.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro8.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro9.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro10.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro11.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro12.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
        }

        // The current selections are applied only after all the lists are full, so any index
        // StructToFormMacro sets already exists; unlike the touch branch, this method does not
        // reset ucpar or ucaut here.
        StructToFormMacro();
      }
    }


  }
}
