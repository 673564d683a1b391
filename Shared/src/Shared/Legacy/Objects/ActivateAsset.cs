/*
 * Describes one activation asset and works out the path of its file on the device.
 */
using Newtonsoft.Json;
using Shared.ServiceInterfaces;
using System;
using System.Xml.Serialization;
using Xamarin.Forms;

namespace Shared.Legacy.Objects
{
    public class ActivateAsset
    {
        public ActivateAsset()
        {
        }


        public string Type { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }

        public string FileName { get; set; }

        public string LocalPath { get; set; }

        /// <summary>
        /// When FileName is set, joins the file system path from DependencyService, looked up on
        /// every read, with FileName; "/data" and "logo.png" give "/data/logo.png". Otherwise it
        /// returns LocalPath. The property is not written to XML.
        /// </summary>
        [XmlIgnore]
        public string FilePath
        {
            get
            {
                if(string.IsNullOrEmpty(FileName))
                {
                    return LocalPath;
                }

                return FileSystem.Path + "/" + FileName;
            }
        }

        IFileSystem FileSystem
        {
            get
            {
                return DependencyService.Get<IFileSystem>();
            }
        }
    }
}
