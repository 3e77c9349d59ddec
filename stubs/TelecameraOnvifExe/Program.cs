// Stand-in for an ONVIF IP camera, as a process: starts Stubs.TelecameraOnvif at the host and port given, with the
// profiles and presets given, and waits.
// Usage: mono TelecameraOnvifExe.exe HOST PORT ptz|noptz PROFILE... [PRESET...]
//        PROFILE: TOKEN=NAME[,ENCODING,WIDTHxHEIGHT] (ENCODING: JPEG, MPEG4 or H264), e.g. prof1=Main,H264,1280x720
//        PRESET:  PROFILETOKEN/TOKEN=NAME, a PTZ preset of that profile, e.g. prof1/1=Gate
using System;
using System.Collections.Generic;
using System.Threading;
using onvif.services;

namespace Stubs
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            TelecameraOnvif telecamera = new TelecameraOnvif(args[0], int.Parse(args[1]));
            telecamera.PTZ = args[2] == "ptz";
            for (int i = 3; i < args.Length; i++)
            {
                string chiave = args[i].Substring(0, args[i].IndexOf('='));
                string[] valore = args[i].Substring(chiave.Length + 1).Split(',');
                if (chiave.Contains("/"))
                {
                    string profilo = chiave.Substring(0, chiave.IndexOf('/'));
                    if (!telecamera.Preset.ContainsKey(profilo))
                        telecamera.Preset[profilo] = new List<PTZPreset>();
                    telecamera.Preset[profilo].Add(new PTZPreset { token = chiave.Substring(profilo.Length + 1), name = valore[0] });
                }
                else
                {
                    Profile p = new Profile { token = chiave, name = valore[0] };
                    if (valore.Length > 2)
                        p.videoEncoderConfiguration = new VideoEncoderConfiguration
                        {
                            encoding = (VideoEncoding)Enum.Parse(typeof(VideoEncoding), valore[1]),
                            resolution = new VideoResolution { width = int.Parse(valore[2].Split('x')[0]), height = int.Parse(valore[2].Split('x')[1]) }
                        };
                    telecamera.Profili.Add(p);
                }
            }
            telecamera.Avvia();
            Console.WriteLine("ONVIF camera stand-in on " + telecamera.Host + ":" + telecamera.Porta + (telecamera.PTZ ? " (PTZ)" : "") + ", " + telecamera.Profili.Count + " profiles");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
