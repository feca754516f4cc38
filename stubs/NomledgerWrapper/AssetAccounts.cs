// Part of the in-memory stand-in for the business kernel and its database.
using System.Collections.Generic;
using AssetAccountingWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// The kind of account asset accounting asks for; the files spell it two ways.
    /// </summary>
    public enum AssetEnum
    {
        NONE = 0,
        FA_Item = 1,
        FIXED_ASSET = 1,
        BALANCE_SHEET = 2,
        NEW_ADDITION_OFFSET = 3,
        DISPOSAL_OFFSET = 4
    }

    /// <summary>
    /// The accounts of a ledger that asset accounting uses, by kind (seed data/assetaccounting.txt).
    /// </summary>
    public static class AssetAccounts
    {
        private static readonly string[] sKinds = { "", "FA", "BS", "ADD", "DISP" };

        public static List<NominalLedgerItemMedium> GetAccounts(Ledger ledger, AssetEnum kind, string codeStart)
        {
            List<NominalLedgerItemMedium> result = new List<NominalLedgerItemMedium>();
            foreach (NominalLedgerItemMedium account in NominalLedgerItemMedium.GetNominalAccounts(ledger, ProfitEnum.ALL_ACCOUNTS, codeStart))
            {
                string code = account.GetCode();
                if (FixedAssetReport.IsAccountOfKind(ledger.GetObjectID(), code, sKinds[(int)kind]) || (kind == AssetEnum.BALANCE_SHEET && FixedAssetReport.IsAccountOfKind(ledger.GetObjectID(), code, "FA")))
                    result.Add(account);
            }
            return result;
        }
    }
}
