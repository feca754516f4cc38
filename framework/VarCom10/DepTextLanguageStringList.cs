using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// The languages of the language-dependent texts.
    /// </summary>
    public class DepTextLanguageStringList : VNewObjectStringList<Language>
    {
        public DepTextLanguageStringList() : base(l => l.ObjectID)
        {
            foreach (Language language in Language.All)
                Add(language.Name, language);
        }
    }
}
