/*
 * Restores or clears the picture of one state of a keypad map object when one of the form's delete
 * buttons is pressed. The handler takes a suffix from the button name and uses it twice: to find
 * the matching text box and preview, and as the key of an inner switch. It also picks a picture
 * root from the brand flags in MyPers. An outer switch on the object's Type then decides, state by
 * state, whether a branch reads a default GIF or writes empty values. Each branch updates the
 * shared record in _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index] before the controls, so
 * an exception part way through can leave the two out of step.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        /// <summary>
        /// Handles a delete button for one of the ten states of the map object at _index on keypad
        /// _Tastiera. It reads the state number from the sender's name, not from which handler was
        /// wired, so it works for any button named btnDelStato plus a number. State n maps to
        /// stati[n - 1]: "1" is stati[0] and "10" is stati[9]. For each kind, a state either gets
        /// its default picture back from the branded folder or is emptied. State 10 gets a picture
        /// for every kind handled here. A second press gives the same result, because the files are
        /// read again each time.
        /// </summary>
        private void btnDelStato1_Click(object sender, EventArgs e)
        {
            // The cast throws if this handler is attached to a control that is not a Button.
            Button btn = (Button)sender;
            // The button name carries the state number after the prefix. Splitting "btnDelStato10"
            // on "btnDelStato" gives "" and "10", so element 1 is "10". If a button name lacks the
            // prefix, element 1 does not exist and the split throws. Find with true also searches
            // nested containers. Indexing [0] throws when no control named "txtImgStato" plus that
            // suffix exists, and when several match, the first one found is used.
            TextBox txtImg = (TextBox)this.Controls.Find("txtImgStato" + btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1], true)[0];
            // The same suffix picks the preview box. The button, the text box and the picture box
            // must share one number, or a press would update the row of a different state.
            PictureBox pb = (PictureBox)this.Controls.Find("pbStato" + btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1], true)[0];
            // img holds the full path of the picture being restored. The clearing branches never
            // set it or read it.
            string img = "";
            // Exactly one of the four branches below sets path_img before it is used, so its empty
            // start value never reaches a path. The flags are read on every press, so a change to
            // them takes effect at the next press.
            string path_img = "";
            // The first brand flag that is true picks the root folder, and the flags are tested in
            // this order, so if several were set the earlier one wins. With none set, the Alien
            // folder is used. For example, a startup path of C:\App with only isBrirolix2 set
            // gives C:\App\Progress2\MapsObjects. Every default picture below is read from a
            // subfolder of this root. Each brand folder therefore needs the same subfolder names
            // and file names, or ReadAllBytes throws for that brand only.
            if (MyPers.isLorvivo) path_img = Application.StartupPath + @"\Q_TOUCH\MapsObjects";
            else if (MyPers.isBrirolix) path_img = Application.StartupPath + @"\Progress\MapsObjects";
            else if (MyPers.isBrirolix2) path_img = Application.StartupPath + @"\Progress2\MapsObjects";

            else path_img = Application.StartupPath + @"\Alien\MapsObjects";


            // The object kind decides which folder and which default pictures apply. The labels
            // mix plain literals (1, 2, 5) with enum values whose comments give 3, 4 and 7 to 13.
            // Every label must stay distinct, or the switch will not compile. A kind with no case
            // here, such as 0 or 6, matches nothing, so the stored state, the text box and the
            // preview keep their values. Convert.ToByte throws if Type cannot be turned into a
            // byte from 0 to 255, and that happens before anything is changed.
            switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
            {
                // Kind 1 is a plain literal label. Its one default picture comes from the
                // GOTO_MENU folder.
                case 1:  //SBLOCCO tastiera
                    // For this kind only state 10 has a default picture, and states 1 to 9 are
                    // emptied. A suffix outside "1" to "10" matches no case and changes nothing,
                    // here and in every other kind. The lookups of the text box and the picture
                    // box have already run by then, so a missing control still throws first.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        case "1":
                            // Emptying a state means an empty name and null for both byte arrays.
                            // It is paired with an empty text box and no preview, so the stored
                            // data and what the form shows agree.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
                            // File is nulled together with FileToExp, so after a clear neither
                            // byte array keeps the old picture while FileName says the state is
                            // empty.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
                            // Clearing opens no file, unlike the restoring branches, so a missing
                            // brand folder or picture has no effect on it.
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // Trace: a button named btnDelStato2 on a menu object gives suffix "2", so
                        // stati[1] is emptied along with txtImgStato2 and pbStato2.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // Pressing delete again on a state that is already empty writes the same
                        // empty values, so repeated presses leave the row as it is.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // Kind 1 has nothing to restore for states 1 to 9. These nine branches
                        // hold the same three assignments and differ only in the stati index,
                        // which is the suffix minus one.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // Every kind handled in this switch empties state 9, so no default picture
                        // is ever read for it.
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            // FileName is set before the picture is read. If the file is missing,
                            // ReadAllBytes throws after the name has changed, which leaves File,
                            // FileToExp, the text box and the preview with their earlier values.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "goto_menu_nostate.gif";
                            // The path is the brand root, the kind folder and the file name. With
                            // no brand flag set and a startup path of C:\App, this gives
                            // C:\App\Alien\MapsObjects\GOTO_MENU\goto_menu_nostate.gif. The folder
                            // name GOTO_MENU differs from the kind's comment, so a folder on disk
                            // must keep this exact name.
                            img = path_img + @"\GOTO_MENU\goto_menu_nostate.gif";
                            // File and FileToExp each come from their own read, so they are two
                            // separate arrays with the same bytes. Changing the contents of one
                            // leaves the other as it is.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            // This second read opens the file again instead of copying File, so
                            // the two arrays match only if the file is unchanged between the
                            // reads.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            // The text box shows the bare file name, the same string as FileName,
                            // not the full path.
                            txtImg.Text = "goto_menu_nostate.gif";
                            // The preview is decoded from the file on disk, not from the bytes
                            // just stored. Image.FromStream needs its stream to stay open for the
                            // whole life of the image it returns.
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            // In kind 1 this is the only branch that reads a file, so a missing
                            // GOTO_MENU folder shows up only when state 10 is pressed.
                            break;
                    }
                    // This break ends outer case 1. The breaks inside the inner switch only leave
                    // that switch, and C# does not let control fall from one outer case into the
                    // next.
                    break;
                case 2: //PARTIZIONE tastiera
                    // Partition kind: states 1 to 6 and state 10 get pictures from the PARTITION
                    // folder, and states 7 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        // Trace: btnDelStato1 on a partition gives suffix "1". stati[0] gets
                        // part_away.gif as its name and in both arrays, txtImgStato1 shows the
                        // same name, and pbStato1 previews that file.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "part_away.gif";
                            // With the Q_TOUCH brand and a startup path of C:\App, this is
                            // C:\App\Q_TOUCH\MapsObjects\PARTITION\part_away.gif.
                            img = path_img + @"\PARTITION\part_away.gif";
                            // ReadAllBytes loads the whole GIF into memory, so File holds the full
                            // picture and does not depend on the file staying on disk afterwards.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "part_away.gif";
                            // If the file exists but cannot be decoded as an image, FromStream
                            // throws after FileName, both arrays and the text box are already set,
                            // so only the preview keeps the earlier picture.
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "2":
                            // Trace: btnDelStato2 on a partition selects stati[1] and
                            // part_stay.gif, and txtImgStato2 and pbStato2 are updated to match.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "part_stay.gif";
                            img = path_img + @"\PARTITION\part_stay.gif";
                            // An empty file gives two empty arrays here. FromStream then throws on
                            // the preview, after the name and the text box already show the new
                            // file.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "part_stay.gif";
                            // Each restoring branch opens the file three times: two whole reads
                            // for the record and one stream for the preview.
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "3":
                            // State 3 restores part_inst.gif into stati[2]. As in every restoring
                            // branch, the stored name, the name shown and the last part of the
                            // path are the same literal.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "part_inst.gif";
                            img = path_img + @"\PARTITION\part_inst.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "part_inst.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "4":
                            // State 4 is part_disarmed.gif in stati[3], the last partition state
                            // with a file of its own before the shared part_mem_all.gif.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "part_disarmed.gif";
                            img = path_img + @"\PARTITION\part_disarmed.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "part_disarmed.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "5":
                            // States 5 and 6 both restore part_mem_all.gif, so the same file is
                            // stored under two states.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "part_mem_all.gif";
                            // With only isBrirolix2 set and a startup path of C:\App, this is
                            // C:\App\Progress2\MapsObjects\PARTITION\part_mem_all.gif.
                            img = path_img + @"\PARTITION\part_mem_all.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "part_mem_all.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "6":
                            // This goes into stati[5], while state 5 uses stati[4]. Both get
                            // separate arrays read from the same file, so changing one state's
                            // bytes leaves the other's alone.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "part_mem_all.gif";
                            img = path_img + @"\PARTITION\part_mem_all.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "part_mem_all.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "7":
                            // States 7 to 9 have no default for a partition, so pressing delete
                            // there empties the state.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            // Emptying starts at state 7 for a partition. For a zone only state 9
                            // is emptied, and for a climate object emptying starts at state 6.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // Suffix "8" on a partition empties stati[7] and blanks txtImgStato8 and
                        // pbStato8.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            // If this picture is renamed under PARTITION, the literal has to
                            // change in three places in this branch: FileName, the path and the
                            // text box.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "part_nostate.gif";
                            // The "nostate" picture goes in state 10 for every kind. Its file name
                            // follows the pattern of kind prefix plus "_nostate.gif", except for
                            // the fault kind.
                            img = path_img + @"\PARTITION\part_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "part_nostate.gif";
                            // After this line the state-10 row shows part_nostate.gif in both the
                            // text box and the preview, matching stati[9].
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    // No statement follows the outer switch, so breaking here returns from the
                    // handler. This press refreshes no other control on the form.
                    break;
                // A zone restores nine of its ten states, more than any other kind here. Its ZONE
                // folder therefore needs six different files: tamper, stdby, alarm, unbypass,
                // bypass and nostate.
                case OBJ_TYPE_ZONA: //ZONA tastiera => 3
                    // Zone kind: states 1 to 8 and state 10 get pictures from the ZONE folder.
                    // State 9 is the only one emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        case "1":
                            // State 1 restores zone_tamper.gif, as do states 4, 5 and 6. Only
                            // states 2, 3, 7, 8 and 10 have pictures of their own.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "zone_tamper.gif";
                            // With only isBrirolix set and a startup path of C:\App, this is
                            // C:\App\Progress\MapsObjects\ZONE\zone_tamper.gif.
                            img = path_img + @"\ZONE\zone_tamper.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_tamper.gif";
                            // System.IO is already imported, so the fully qualified names here
                            // build the same stream as the shorter form used in the other cases.
                            pb.Image = Bitmap.FromStream(new System.IO.FileStream(img, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                            break;
                        // State 2 of a zone restores zone_stdby.gif into stati[1], through
                        // txtImgStato2 and pbStato2.
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "zone_stdby.gif";
                            img = path_img + @"\ZONE\zone_stdby.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_stdby.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "3":
                            // zone_alarm.gif is used only for state 3, so stati[2] is the one
                            // state that holds it.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "zone_alarm.gif";
                            img = path_img + @"\ZONE\zone_alarm.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_alarm.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        // States 4, 5 and 6 repeat the state 1 file. Each press still reads the
                        // file anew, so these states never share one array.
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "zone_tamper.gif";
                            img = path_img + @"\ZONE\zone_tamper.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_tamper.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        // Trace: btnDelStato5 on a zone gives suffix "5", index 4, and
                        // zone_tamper.gif in stati[4].
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "zone_tamper.gif";
                            img = path_img + @"\ZONE\zone_tamper.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_tamper.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        // State 6, stati[5], is the last of the four zone states that get
                        // zone_tamper.gif.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "zone_tamper.gif";
                            img = path_img + @"\ZONE\zone_tamper.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_tamper.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "7":
                            // States 7 and 8 restore zone_unbypass.gif and zone_bypass.gif, a pair
                            // taken from the same folder.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "zone_unbypass.gif";
                            img = path_img + @"\ZONE\zone_unbypass.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_unbypass.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        // zone_bypass.gif goes into stati[7]. State 7 holds zone_unbypass.gif, the
                        // other file of the pair.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "zone_bypass.gif";
                            img = path_img + @"\ZONE\zone_bypass.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_bypass.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "9":
                            // For a zone this is the only state with no default picture.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            // FileToExp is nulled here as well, so state 9 of a zone holds no
                            // stored bytes at all after the press.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            // Trace: btnDelStato10 on a zone gives suffix "10" and index 9, and
                            // zone_nostate.gif fills stati[9], txtImgStato10 and pbStato10.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "zone_nostate.gif";
                            img = path_img + @"\ZONE\zone_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "zone_nostate.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    // End of the zone case. A suffix that matches no inner case reaches this break
                    // with the zone record unchanged.
                    break;
                // Outputs, scenarios and the FAULT kind follow one pattern: pictures for states 1
                // and 2, emptying for 3 to 9, and a picture for 10.
                case OBJ_TYPE_OUT:  //USCITA tastiera => 4
                    // Output kind: only states 1, 2 and 10 get pictures, from the OUTPUT folder,
                    // and states 3 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        case "1":
                            // Trace: btnDelStato1 on an output stores out_off.gif in stati[0], and
                            // state 2 holds out_on.gif in stati[1].
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "out_off.gif";
                            // Example path with the Progress brand:
                            // C:\App\Progress\MapsObjects\OUTPUT\out_off.gif when the startup path
                            // is C:\App.
                            img = path_img + @"\OUTPUT\out_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "out_off.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "out_on.gif";
                            img = path_img + @"\OUTPUT\out_on.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "out_on.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        // From here to state 9 the output branches only empty, so a missing OUTPUT
                        // folder affects states 1, 2 and 10 alone.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // State 6 is emptied for an output. Only partition and zone objects
                        // restore a picture for state 6.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // Only zones restore a picture for state 8, so an output empties it.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "out_nostate.gif";
                            // With no brand flag set and a startup path of C:\App, this is
                            // C:\App\Alien\MapsObjects\OUTPUT\out_nostate.gif.
                            img = path_img + @"\OUTPUT\out_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "out_nostate.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    break;
                case 5:  //GOTO_MAP
                    // Kind 5 is a plain literal label with no enum name here. Only state 10 gets a
                    // picture, from the GOTO_MAPPA folder, and states 1 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        // Kind 5 empties all of states 1 to 9, the same pattern as kind 1 and the
                        // four kinds at the end of this switch.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // A press here changes only stati[4] of this one object. No other object
                        // on the keypad and no other keypad is touched.
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            // goto_map_nostate.gif is the only picture this kind restores, and
                            // only through the state 10 button.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "goto_map_nostate.gif";
                            // The folder is GOTO_MAPPA while the file is goto_map_nostate.gif. The
                            // two names differ, so both must match what is on disk.
                            img = path_img + @"\GOTO_MAPPA\goto_map_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "goto_map_nostate.gif";
                            // Image.FromStream is reached through Bitmap here, so the result is
                            // typed as Image and is assigned straight to the preview.
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    break;
                case OBJ_TYPE_SCENARIO:   //SCENARIO => 7
                    // Scenario kind: only states 1, 2 and 10 get pictures, from the SCENARIO
                    // folder, and states 3 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        case "1":
                            // Trace: btnDelStato1 on a scenario object gives stati[0]
                            // scenario_off.gif. With no brand flag and C:\App, the file read is
                            // C:\App\Alien\MapsObjects\SCENARIO\scenario_off.gif.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "scenario_off.gif";
                            img = path_img + @"\SCENARIO\scenario_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = File.ReadAllBytes(img);
                            // In this kind the text box is updated between the two reads. If the
                            // second read fails, the text box already shows the new name while
                            // FileToExp keeps its earlier value and the preview is unchanged.
                            txtImg.Text = "scenario_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = File.ReadAllBytes(img);
                            // The preview is still set last, so a failed decode leaves both arrays
                            // and the text box updated but the old picture in place.
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "scenario_on.gif";
                            img = path_img + @"\SCENARIO\scenario_on.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = File.ReadAllBytes(img);
                            // Same order as state 1: the name in the text box changes before
                            // FileToExp is filled.
                            txtImg.Text = "scenario_on.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = File.ReadAllBytes(img);
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        // States 3 to 9 of a scenario are emptied the same way as those of an
                        // output.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        // Suffix "8" empties stati[7] of the scenario and blanks txtImgStato8 and
                        // pbStato8.
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            // State 10 of a scenario reads both arrays before it sets the text
                            // box, unlike states 1 and 2 of this kind.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "scenario_nostate.gif";
                            img = path_img + @"\SCENARIO\scenario_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "scenario_nostate.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    break;
                case OBJ_TYPE_LISTA_GUASTI:  //FAULT => 8
                    // Fault kind: only states 1, 2 and 10 get pictures, from the FAULT folder, and
                    // states 3 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        case "1":
                            // Trace: btnDelStato1 on a FAULT object stores fault_off.gif in
                            // stati[0], with txtImgStato1 and pbStato1 updated.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "fault_off.gif";
                            img = path_img + @"\FAULT\fault_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = File.ReadAllBytes(img);
                            // The text box is set between the two reads here too. A failing second
                            // read leaves the text box updated but FileToExp and the preview as
                            // they were.
                            txtImg.Text = "fault_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = File.ReadAllBytes(img);
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "fault_on.gif";
                            img = path_img + @"\FAULT\fault_on.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = File.ReadAllBytes(img);
                            // A missing file throws at the first read, before the text box
                            // changes. Only a failure of the second read leaves the text box ahead
                            // of FileToExp.
                            txtImg.Text = "fault_on.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = File.ReadAllBytes(img);
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        // States 3 to 9 of a FAULT object are emptied like those of an output and
                        // a scenario.
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            // State 10 reuses fault_off.gif, the same picture as state 1. No
                            // separate nostate file is read for this kind, so FAULT needs only
                            // fault_off.gif and fault_on.gif.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "fault_off.gif";
                            // State 10 reads fault_off.gif, so once both are restored, stati[0]
                            // and stati[9] hold equal bytes in separate arrays.
                            img = path_img + @"\FAULT\fault_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "fault_off.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    break;
                case OBJ_TYPE_CLIMA:  //CLIMA => 9
                    // Climate kind: states 1 to 5 and state 10 get pictures from the CLIMA folder,
                    // and states 6 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        case "1":
                            // Trace: btnDelStato1 on a climate object stores clima_off.gif in
                            // stati[0] and shows it in txtImgStato1 and pbStato1.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "clima_off.gif";
                            // The five climate states have distinct files: off, man, daily, weekly
                            // and freeze, in that order for states 1 to 5.
                            img = path_img + @"\CLIMA\clima_off.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "clima_off.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "clima_man.gif";
                            // State 2 restores clima_man.gif into stati[1].
                            img = path_img + @"\CLIMA\clima_man.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "clima_man.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "clima_daily.gif";
                            // State 3 restores clima_daily.gif into stati[2].
                            img = path_img + @"\CLIMA\clima_daily.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "clima_daily.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "4":
                            // State 4 restores clima_weekly.gif into stati[3].
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "clima_weekly.gif";
                            img = path_img + @"\CLIMA\clima_weekly.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "clima_weekly.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        case "5":
                            // clima_freeze.gif fills stati[4], the last climate state with a
                            // default picture.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "clima_freeze.gif";
                            img = path_img + @"\CLIMA\clima_freeze.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "clima_freeze.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                        // State 6 is the first climate state with no default, so from here to
                        // state 9 the branches only empty.
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "clima_nostate.gif";
                            // With only isLorvivo set and a startup path of C:\App, this is
                            // C:\App\Q_TOUCH\MapsObjects\CLIMA\clima_nostate.gif.
                            img = path_img + @"\CLIMA\clima_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "clima_nostate.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    break;

                case OBJ_TYPE_RESET_AREE:  //RESET => 10
                    // Reset kind: only state 10 gets a picture, and states 1 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        // Trace: btnDelStato1 on a reset object gives suffix "1". stati[0] loses
                        // its name and both arrays, and txtImgStato1 and pbStato1 are blanked.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            // As with the other emptying branches, stati[4] ends with an empty
                            // name and two null arrays, whatever picture it held before.
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            // reset_aree_nostate.gif is the only picture a reset object restores,
                            // and only through the state 10 button.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "reset_aree_nostate.gif";
                            // The folder is RESET_PARTITION and the file name uses "aree". Both
                            // strings must match the files shipped under each brand root.
                            img = path_img + @"\RESET_PARTITION\reset_aree_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "reset_aree_nostate.gif";
                            // After this the record and the state-10 row both refer to
                            // reset_aree_nostate.gif.
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    break;

                case OBJ_TYPE_CANC_TELEFONATE:  //DELETE_CALL => 11
                    // Delete-call kind: only state 10 gets a picture, from DELETE_CALL, and states
                    // 1 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        // The delete-call kind has no default for states 1 to 9. These branches
                        // differ from the reset kind's only in being reached through a different
                        // Type.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "delete_call_nostate.gif";
                            // With no brand flag and a startup path of C:\App, this is
                            // C:\App\Alien\MapsObjects\DELETE_CALL\delete_call_nostate.gif.
                            img = path_img + @"\DELETE_CALL\delete_call_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "delete_call_nostate.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    break;

                case OBJ_TYPE_STOP_ALLARMI:  //STOP_ALARM => 12
                    // Stop-alarm kind: only state 10 gets a picture, from STOP_ALARM, and states 1
                    // to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        // Trace: btnDelStato1 on a stop-alarm object empties stati[0] and blanks
                        // txtImgStato1 and pbStato1.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "stop_alarm_nostate.gif";
                            // With only isBrirolix set and a startup path of C:\App, this is
                            // C:\App\Progress\MapsObjects\STOP_ALARM\stop_alarm_nostate.gif.
                            img = path_img + @"\STOP_ALARM\stop_alarm_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "stop_alarm_nostate.gif";
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    break;

                case OBJ_TYPE_LISTA_LOGGER:  //VIEW_LOG => 13
                    // View-log kind: only state 10 gets a picture, and states 1 to 9 are emptied.
                    switch (btn.Name.Split(new string[] { "btnDelStato" }, StringSplitOptions.None)[1])
                    {
                        // Suffix "1" on a view-log object empties stati[0], as for the three kinds
                        // before it.
                        case "1":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "2":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "3":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "4":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "5":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "6":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "7":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "8":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "9":
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
                            txtImg.Text = "";
                            pb.Image = null;
                            break;
                        case "10":
                            // view_log_nostate.gif is the only picture a view-log object restores,
                            // and only for state 10.
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "view_log_nostate.gif";
                            // The folder for this kind is LOGGER, not a name built from the kind.
                            // For example, with the Alien root and C:\App this is
                            // C:\App\Alien\MapsObjects\LOGGER\view_log_nostate.gif.
                            img = path_img + @"\LOGGER\view_log_nostate.gif";
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = File.ReadAllBytes(img);
                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = File.ReadAllBytes(img);
                            txtImg.Text = "view_log_nostate.gif";
                            // This preview is the last step of the state-10 branch for a view-log
                            // object. If it throws, the record and the text box already hold the
                            // new name.
                            pb.Image = Bitmap.FromStream(new FileStream(img, FileMode.Open, FileAccess.Read));
                            break;
                    }
                    // This is the last outer case. Leaving it returns from the handler with no
                    // further step.
                    break;
            }
        }
    }
}
