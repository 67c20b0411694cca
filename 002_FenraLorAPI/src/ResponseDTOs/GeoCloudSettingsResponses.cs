/*
 * Response contracts for cloud settings: a GeoResource with a setting type and its settings, plus
 * a GeoResourceList of them.
 */
using System.Runtime.Serialization;
using FenraLor.API.Common.Base;

namespace FenraLor.API.ResponseDTOs
{
    [DataContract(Name = "cloud_settings_collection", Namespace = "http://api.geodata.example/cloudsettings_data")]
    public class GeoCloudSettingsCollection : GeoResourceList<GeoCloudSettings>
    {
    }

    [DataContract(Name = "cloud_settings", Namespace = "http://api.geodata.example/cloudsettings_data")]
    [GeoResourcePrefixName("cloudsettings")]
    public class GeoCloudSettings : GeoResource
    {
        [DataMember(Name = "setting_type", Order = 1)]
        public string SettingType { get; set; }

        /// <summary>
        /// The settings arrive as one string; nothing here parses them or checks their structure.
        /// </summary>
        [DataMember(Name = "settings", Order = 2)]
        public string Settings { get; set; }
    }
}
