/*
 * Fetches the cloud storage limit and usage for the user named in CommSettings[4] into two
 * per-user dictionaries in the shared global data. It then lets callers test whether a file of a
 * given byte size still fits in that space. VerificaPossibilitaUpload indexes those dictionaries
 * directly, so LeggiQuotaInstallatore must have stored this user's entries first.
 */
namespace DbManager
{
    public class General
    {
        /// <summary>
        /// Stores the quota limit and usage returned by the cloud call under
        /// CommSettings[4].UserNameCloud, overwriting any earlier values for that user. A failed call
        /// leaves both unchanged and keeps the earlier values (zero for a user without any).
        /// </summary>
        public static void LeggiQuotaInstallatore(Personal.personalSettings MyPers, ref globaldef.globaldatatype _DatiGlobali)
        {
            int LimiteSpazio = default;
            int Utilizzo = default;
            byte StatOp = 0;
            // The stored values seed the ref arguments passed to the cloud call, and TryGetValue
            // yields 0 when the user has no entry yet.
            _DatiGlobali.QuotaAssigned.TryGetValue(_DatiGlobali.CommSettings[4].UserNameCloud, out LimiteSpazio);
            _DatiGlobali.QuotaUsed.TryGetValue(_DatiGlobali.CommSettings[4].UserNameCloud, out Utilizzo);
            myLib.MyCloud MyCloudLocal = new myLib.MyCloud();
            StatOp = MyCloudLocal.LeggiQuotaInstallatore(MyPers.centrale5_Url_Data_Cloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[4].UserNameCloud], ref LimiteSpazio, ref Utilizzo);
            if (_DatiGlobali.CommSettings[4].UserNameCloud != null)
            {
                // Updating or adding ensures both dictionaries hold a key for this user.
                if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[4].UserNameCloud))
                    _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[4].UserNameCloud] = LimiteSpazio;
                else
                    _DatiGlobali.QuotaAssigned.Add(_DatiGlobali.CommSettings[4].UserNameCloud, LimiteSpazio);
                if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[4].UserNameCloud))
                    _DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[4].UserNameCloud] = Utilizzo;
                else
                    _DatiGlobali.QuotaUsed.Add(_DatiGlobali.CommSettings[4].UserNameCloud, Utilizzo);
            }

            MyCloudLocal = null;
            System.GC.Collect();
        }

        public static bool VerificaPossibilitaUpload(globaldef.globaldatatype _DatiGlobali, long DimFile)
        {
            bool BRet = true;
            int TotaleDimensioneFile = 0;

            // trasformo le dimensioni da byte a MB
            DimFile = DimFile / 1000000 + 1;

            TotaleDimensioneFile = System.Convert.ToInt32(_DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[4].UserNameCloud] + DimFile);
            // The test is strict, so reaching the quota exactly still passes: used 97 plus 3 gives
            // 100 against a quota of 100, which returns true.
            if (TotaleDimensioneFile > _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[4].UserNameCloud])
                BRet = false;

            return BRet;
        }

    }
}
