// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// A language of the language-dependent texts.
    /// </summary>
    public class Language : BWObjectStruct
    {
        public Language(string objectID, string name) : base(objectID, name)
        {
        }

        public static readonly List<Language> All = new List<Language> { new Language("DE", "Deutsch"), new Language("EN", "Englisch") };
    }

    /// <summary>
    /// The user's locale; the program runs in German.
    /// </summary>
    public class LocaleManager
    {
        private static readonly LocaleManager sInstance = new LocaleManager();

        public static LocaleManager Instance()
        {
            return sInstance;
        }

        public LocaleManager GetLocale()
        {
            return this;
        }

        public Language GetLanguage()
        {
            return Language.All[0];
        }

        public Language GetCurrentLanguage()
        {
            return GetLanguage();
        }
    }

    /// <summary>
    /// The signed-in user; the stand-in has no sign-in, the user is the one running the program.
    /// </summary>
    public class Priravio
    {
        private static readonly Priravio sInstance = new Priravio();

        public static Priravio Instance()
        {
            return sInstance;
        }

        public string GetUserID()
        {
            return Environment.UserName.ToUpperInvariant();
        }
    }

    /// <summary>
    /// Licence and installation info; as License, it grants nothing.
    /// </summary>
    public class LicenseAndISWInfo
    {
        private static readonly LicenseAndISWInfo sInstance = new LicenseAndISWInfo();

        public static LicenseAndISWInfo GetLicenseAndISWInfo()
        {
            return sInstance;
        }

        public bool IsLicensed(string module)
        {
            return License.IsLicensed(module);
        }

        /// <summary>
        /// The sub-cost-type split belongs to an industry solution that is not installed.
        /// </summary>
        public bool IsDalbeza()
        {
            return false;
        }
    }
}
