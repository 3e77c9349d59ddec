namespace Centrale7
{
    using System;
    using System.Windows.Forms;

    public partial class frmPropertyObject_ALIEN : System.Windows.Forms.Form {


		private void btnDelStato1_Click(object sender, System.EventArgs e)
		{
			Control[] myCol2;
			Control[] myCol;
			Button sb = (System.Windows.Forms.Button)sender;
			myCol2 = this.Controls.Find("txtImgStato" + ((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1], true);
			myCol = this.Controls.Find("pbStato" + ((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1], true);
			TextBox txt = (TextBox)(myCol2[0]);
			PictureBox pb = (PictureBox)(myCol[0]);
			string myPath = "";
			string dirPath = "";
			if ((MyPers.isLorvivo)) {
				dirPath = Application.StartupPath + "\\Q_TOUCH\\MapsObjects";
			}
			else {
				dirPath = Application.StartupPath + "\\Alien\\MapsObjects";
			}
			switch (System.Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type)) {
				case 1:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "goto_menu_nostate.gif";
							myPath = dirPath + "\\MENU\\goto_menu_nostate.gif";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "goto_menu_nostate.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_PART:{part_away.gif;part_stay.gif;part_inst.gif;part_disarmed.gif;part_mem_all.gif;part_mem_tam.gif}
				case 2:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "part_away.gif";
							myPath = dirPath + "\\PART\\part_away.gif";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "part_away.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "part_stay.gif";
							myPath = (dirPath + "\\PART\\part_stay.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "part_stay.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "part_inst.gif";
							myPath = (dirPath + "\\PART\\part_inst.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "part_inst.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "part_disarmed.gif";
							myPath = (dirPath + "\\PART\\part_disarmed.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "part_disarmed.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "part_mem_all.gif";
							myPath = (dirPath + "\\PART\\part_mem_all.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "part_mem_all.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "part_mem_tam.gif";
							myPath = (dirPath + "\\PART\\part_mem_tam.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "part_mem_tam.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "part_nostate.gif";
							myPath = (dirPath + "\\PART\\part_nostate.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "part_nostate.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_ZONA:{zone_short.gif;zone_stdby.gif;zone_alarm.gif;zone_tamper.gif;zone_mem_all.gif;zone_mem_tam.gif;zone_unbypass.gif;zone_bypass.gif}
				case 3:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "zone_short.gif";
							myPath = (dirPath + "\\ZONE\\zone_short.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_short.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "zone_stdby.gif";
							myPath = (dirPath + "\\ZONE\\zone_stdby.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_stdby.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "zone_alarm.gif";
							myPath = (dirPath + "\\ZONE\\zone_alarm.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_alarm.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "zone_tamper.gif";
							myPath = (dirPath + "\\ZONE\\zone_tamper.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_tamper.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "zone_mem_all.gif";
							myPath = (dirPath + "\\ZONE\\zone_mem_all.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_mem_all.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "zone_mem_tam.gif";
							myPath = (dirPath + "\\ZONE\\zone_mem_tam.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_mem_tam.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "zone_unbypass.gif";
							myPath = (dirPath + "\\ZONE\\zone_unbypass.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_unbypass.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "zone_bypass.gif";
							myPath = (dirPath + "\\ZONE\\zone_bypass.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_bypass.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "zone_nostate.gif";
							myPath = (dirPath + "\\ZONE\\zone_nostate.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "zone_nostate.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_OUTPUT:{out_off.gif;out_on.gif}
				case 4:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "out_off.gif";
							myPath = (dirPath + "\\OUTP\\out_off.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "out_off.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "out_on.gif";
							myPath = (dirPath + "\\OUTP\\out_on.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "out_on.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "out_nostate.gif";
							myPath = (dirPath + "\\OUTP\\out_nostate.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "out_nostate.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_GOTO_KEYMAP:{goto_map_nostate.gif}
				case 5:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "goto_map_nostate.gif";
							myPath = (dirPath + "\\LINK\\goto_map_nostate.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "goto_map_nostate.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_SCENARIO:{scenario_off.gif;scenario_on.gif}
				case 7:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "scenario_off.gif";
							myPath = (dirPath + "\\SCEN\\scenario_off.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "scenario_off.gif";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(myPath);
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "scenario_on.gif";
							myPath = (dirPath + "\\SCEN\\scenario_on.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "scenario_on.gif";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = System.IO.File.ReadAllBytes(myPath);
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "scenario_nostate.gif";
							myPath = (dirPath + "\\SCEN\\scenario_nostate.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "scenario_nostate.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_FAULT:{fault_off.gif;fault_on.gif}
				case 8:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "fault_off.gif";
							myPath = (dirPath + "\\FAULT\\fault_off.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "fault_off.gif";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(myPath);
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "fault_on.gif";
							myPath = (dirPath + "\\FAULT\\fault_on.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "fault_on.gif";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = System.IO.File.ReadAllBytes(myPath);
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "fault_off.gif";
							myPath = (dirPath + "\\FAULT\\fault_off.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "fault_off.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_CLIMA:{clima_off.gif;clima_man.gif;clima_daily.gif;clima_weekly.gif;clima_freeze.gif}
				case 9:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "clima_off.gif";
							myPath = (dirPath + "\\CLIMA\\clima_off.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "clima_off.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "clima_man.gif";
							myPath = (dirPath + "\\CLIMA\\clima_man.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "clima_man.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "clima_daily.gif";
							myPath = (dirPath + "\\CLIMA\\clima_daily.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "clima_daily.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "clima_weekly.gif";
							myPath = (dirPath + "\\CLIMA\\clima_weekly.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "clima_weekly.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "clima_freeze.gif";
							myPath = (dirPath + "\\CLIMA\\clima_freeze.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "clima_freeze.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "clima_off.gif";
							myPath = (dirPath + "\\CLIMA\\clima_off.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "clima_off.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_RPART_AREA:{reset_aree.gif}
				case 10:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "reset_aree.gif";
							myPath = (dirPath + "\\RPART\\reset_aree.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "reset_aree.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_CALL:{delete_call.gif}
				case 11:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "delete_call.gif";
							myPath = (dirPath + "\\TELEP\\delete_call.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "delete_call.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_ALARM:{stop_alarm.gif}
				case 12:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "stop_alarm.gif";
							myPath = (dirPath + "\\ALARM\\stop_alarm.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "stop_alarm.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
				//ALIEN_MAP_OBJECT_TYPE_LOGGER_VIEW:{view_log.gif}
				case 13:
					switch (((Button)sb).Name.Split(new string[] {"btnDelStato"}, StringSplitOptions.None)[1]) {
						case "1":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[0].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "2":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[1].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "3":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[2].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "4":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[3].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "5":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[4].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "6":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[5].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "7":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[6].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "8":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[7].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "9":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileName = "";
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].File = null;
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[8].FileToExp = null;
							txt.Text = "";
							pb.Image = null;
							break;
						case "10":
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileName = "view_log.gif";
							myPath = (dirPath + "\\LOGGER\\view_log.gif");
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].File = System.IO.File.ReadAllBytes(myPath);
							_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].stati[9].FileToExp = System.IO.File.ReadAllBytes(myPath);
							txt.Text = "view_log.gif";
							pb.Image = System.Drawing.Image.FromStream(new System.IO.FileStream(myPath, System.IO.FileMode.Open, System.IO.FileAccess.Read));
							break;
					}
					break;
			}
		}
    }
}
