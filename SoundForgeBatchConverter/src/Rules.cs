/*
 * Holds the extension lists and resource strings that decide which files a batch accepts and which
 * output extensions skip custom templates. The constructor fills every field. Because sameAsSource
 * is static, each new Rules overwrites the value returned by SameAsSource, which stays null until
 * one instance has been built.
 */
namespace SoundForge.BatchConverter
{
    using System;
    using System.IO;


    public class Rules
    {
        private string effectsIgnore;
        private string extInclude;
        private string extExclude;
        private static string sameAsSource;
        private string rendNoCustom;

        public string EffectsIgnore 
        {
            get { return effectsIgnore; }
        }
        public string ExtInclude
        {
            get { return extInclude; }
        }

        public string RendNoCustom 
        {
            get { return rendNoCustom; }
        }

        public bool IsValidFileExtension(string filename)
        {
            filename = filename.ToLower();
            // The lowered extension must match a whole "*.ext" entry of the list, so ".mp" or a
            // file with no extension is not valid.
            int inc = (extInclude + ";").IndexOf("*" + Path.GetExtension(filename) + ";");
            return (inc >=0 );
        }

        public bool NoCustomTemplate(string extIn)
        {
            string extInL = extIn.ToLower();
            // This is a plain substring search, with no check of separators. An extension is
            // expected without its dot, since ".vox" is not found while "vox" is. Any fragment
            // such as "ox" also returns true.
            int inc = rendNoCustom.IndexOf(extInL);
            return (inc >= 0);
        }

        public string ExtExclude
        {
            get { return extExclude; }
        }

        public static string SameAsSource
        {
            get { return sameAsSource;}
        }

        public Rules()
        {
            ResourceMgr resMgr = new ResourceMgr();
            extExclude = "*.ini;*.bat;*.sfk;*.sfl;*.doc;*.dll;*.exe;*.jpg;*.jpeg;*.tmp";
            extInclude = "*.aif;*.aiff;*.snd;*.vox;*.ivc;*.mpg;*.mpeg;*.mmv;*.m1p;*.m1a;*.mp1;*.mp2;*.mpa;*.m2p;*.m2a;*.m2t;*.mp3;*.au;*.ogg;*.mov;*.qt;*.dv;*.raw;*.wav;*.sfa;*.pca;*.w64;*.dig;*.sd;*.avi;*.wav;*.wma;*.wmv;*.asf";
            effectsIgnore = resMgr.GetString("bc.IgnoredEffects");
            rendNoCustom = "vox;ivc;au;dig";

            // Every Rules constructed sets this shared value, which TaskList.ReorderRenderers
            // compares against.
            sameAsSource = resMgr.GetString("bc.Rules.SameAsSource");
        }
    }
}
