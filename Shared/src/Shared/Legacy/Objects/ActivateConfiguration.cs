/*
 * Holds the activation settings lists and looks up parameters and assets by key, ignoring case.
 * The two lookup dictionaries are built lazily from Parameters and Assets on first access. The
 * typed getters read through them and return default values for missing keys.
 */
using Shared.ServiceInterfaces;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Xamarin.Forms;

namespace Shared.Legacy.Objects
{
    public class ActivateConfiguration
    {
        Dictionary<string, ActivateAsset> assetLookup = new Dictionary<string, ActivateAsset>();
        Dictionary<string, string> parameterLookup = new Dictionary<string, string>();

        public ActivateConfiguration()
        {
        }

        public List<ActivateAsset> Assets { get; set; } = new List<ActivateAsset>();

        public List<ActivateUserInfo> UserInfo { get; set; } = new List<ActivateUserInfo>();

        public List<ActivateParameter> Parameters { get; set; } = new List<ActivateParameter>();

        public List<ActivateHelp> Help { get; set; } = new List<ActivateHelp>();

        /// <summary>
        /// Built when first read while empty, so entries added to Parameters later are not picked
        /// up. Keys that differ only in case make Add throw. AssetLookup follows the same rules.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, string> ParameterLookup
        {
            get
            {
                if(parameterLookup.Count == 0)
                {
                    foreach(var p in Parameters)
                    {
                        parameterLookup.Add(p.Key.ToLower(), p.Value);
                    }
                }

                return parameterLookup;
            }
        }

        [XmlIgnore]
        public Dictionary<string, ActivateAsset> AssetLookup
        {
            get
            {
                if(assetLookup.Count == 0)
                {
                    foreach(var a in Assets)
                    {
                        assetLookup.Add(a.Key.ToLower(), a);
                    }
                }
                return assetLookup;
            }
        }

        public bool HasParameter(string key)
        {
            if (ParameterLookup.ContainsKey(key.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// A missing key gives an empty string, not an exception.
        /// </summary>
        public string GetString(string key)
        {
            if (HasParameter(key) == false)
                return "";
            return ParameterLookup[key.ToLower()];
        }

        /// <summary>
        /// Only the exact string "1" counts as true. "true", "yes" and a missing key all give
        /// false.
        /// </summary>
        public bool GetBool(string key)
        {
            var v = GetString(key) == "1" ? "true" : "false";
            bool val = false;
            bool.TryParse(v, out val);
            return val;
        }

        /// <summary>
        /// A missing or non-numeric value gives 0.
        /// </summary>
        public int GetInt32(string key)
        {
            var v = GetString(key);
            int val = 0;
            int.TryParse(v, out val);
            return val;
        }

        public bool HasAsset(string key)
        {
            if (AssetLookup.ContainsKey(key.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown key, so call HasAsset first.
        /// </summary>
        public string GetAssetPath(string key)
        {
            return AssetLookup[key.ToLower()].FilePath;
        }
    }
}
