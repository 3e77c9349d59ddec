using System.Collections.Generic;

/// <summary>
/// Key tables to use in place of strings for combo box items and for the siren filter sample rate.
/// Each maps a text to an int.
/// </summary>
internal class  DizionariChiavi
{   // DIZIONARIO DELLE CHIAVI da usare al posto delle stringhe per gli Items di Comboboxes e del SampleRate del FiltroSirena     
    /// <summary>
    /// Only declared here; each table stays null until assigned, so reading one first raises a null
    /// reference error.
    /// </summary>
    internal static Dictionary<string, int> Chiavi01
;      
    
    internal static Dictionary<string, int> Chiavi02; 
    
    internal static Dictionary<string, int> Chiavi03
;
  
    internal static Dictionary<string, int> Chiavi04
;        
    
    internal static Dictionary<string, int> Chiavi05
;  

    internal static Dictionary<string, int> Chiavi06;
    internal static Dictionary<string, int> Chiavi07
;
    internal static Dictionary<string, int> Chiavi08
;
    internal static Dictionary<string, int> Chiavi09
;
    internal static Dictionary<string, int> Chiavi10
;
    internal static Dictionary<string, int> Chiavi11
;
    internal static Dictionary<string, int> Chiavi12
;
    internal static Dictionary<string, int> Chiavi13;
    
    internal static Dictionary<string, int> Chiavi14
;
}
