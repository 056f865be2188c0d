using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelvoTo.VelriRen.Client.Common.Model;

namespace WelvoTo.VelriRen.Client.Company.Model {
    /// <summary>
    /// Holds one configuration item as exchanged with the API. Each property's JSON key comes from
    /// its JsonProperty name, so renaming a C# property leaves the wire format unchanged, but
    /// editing the attribute changes it. Every field is nullable or a reference except MobileGuid,
    /// so an unset field is left out of ToJson output rather than written as 0 or false.
    /// </summary>
    public class Configuration { 
        /// <summary>
        /// Gets or Sets _Id
        /// </summary>
        [JsonProperty ("id")]
        public int? Id { get; set;}

        /// <summary>
        /// Gets or Sets _Name
        /// </summary>
        [JsonProperty ("name")]
        public string Name { get; set;}

        /// <summary>
        /// Gets or Sets _Type
        /// </summary>
        [JsonProperty ("type")]
        public WelvoTo.VelriRen.Client.Common.Model.ConfigurationTypeReference Type { get; set;}

        /// <summary>
        /// Gets or Sets _Status
        /// </summary>
        [JsonProperty ("status")]
        public WelvoTo.VelriRen.Client.Common.Model.ConfigurationStatusReference Status { get; set;}

        /// <summary>
        /// Gets or Sets _Company
        /// </summary>
        [JsonProperty ("company")]
        public WelvoTo.VelriRen.Client.Common.Model.CompanyReference Company { get; set;}

        /// <summary>
        /// Gets or Sets _Contact
        /// </summary>
        [JsonProperty ("contact")]
        public WelvoTo.VelriRen.Client.Common.Model.ContactReference Contact { get; set;}

        /// <summary>
        /// Gets or Sets _Site
        /// </summary>
        [JsonProperty ("site")]
        public WelvoTo.VelriRen.Client.Common.Model.SiteReference Site { get; set;}

        /// <summary>
        /// Gets or Sets _LocationId
        /// </summary>
        [JsonProperty ("locationId")]
        public int? LocationId { get; set;}

        /// <summary>
        /// Gets or Sets _BusinessUnitId
        /// </summary>
        [JsonProperty ("businessUnitId")]
        public int? BusinessUnitId { get; set;}

        /// <summary>
        /// Gets or Sets _DeviceIdentifier
        /// </summary>
        [JsonProperty ("deviceIdentifier")]
        public string DeviceIdentifier { get; set;}

        /// <summary>
        /// Gets or Sets _SerialNumber
        /// </summary>
        [JsonProperty ("serialNumber")]
        public string SerialNumber { get; set;}

        /// <summary>
        /// Gets or Sets _ModelNumber
        /// </summary>
        [JsonProperty ("modelNumber")]
        public string ModelNumber { get; set;}

        /// <summary>
        /// Gets or Sets _TagNumber
        /// </summary>
        [JsonProperty ("tagNumber")]
        public string TagNumber { get; set;}

        /// <summary>
        /// Gets or Sets _PurchaseDate
        /// </summary>
        [JsonProperty ("purchaseDate")]
        public DateTime? PurchaseDate { get; set;}

        /// <summary>
        /// Gets or Sets _InstallationDate
        /// </summary>
        [JsonProperty ("installationDate")]
        public DateTime? InstallationDate { get; set;}

        /// <summary>
        /// Gets or Sets _InstalledBy
        /// </summary>
        [JsonProperty ("installedBy")]
        public WelvoTo.VelriRen.Client.Common.Model.MemberReference InstalledBy { get; set;}

        /// <summary>
        /// Gets or Sets _WarrantyExpirationDate
        /// </summary>
        [JsonProperty ("warrantyExpirationDate")]
        public DateTime? WarrantyExpirationDate { get; set;}

        /// <summary>
        /// Gets or Sets _VendorNotes
        /// </summary>
        [JsonProperty ("vendorNotes")]
        public string VendorNotes { get; set;}

        /// <summary>
        /// Gets or Sets _Notes
        /// </summary>
        [JsonProperty ("notes")]
        public string Notes { get; set;}

        /// <summary>
        /// Gets or Sets _MacAddress
        /// </summary>
        [JsonProperty ("macAddress")]
        public string MacAddress { get; set;}

        /// <summary>
        /// Gets or Sets _LastLoginName
        /// </summary>
        [JsonProperty ("lastLoginName")]
        public string LastLoginName { get; set;}

        /// <summary>
        /// Gets or Sets _BillFlag
        /// </summary>
        [JsonProperty ("billFlag")]
        public bool? BillFlag { get; set;}

        /// <summary>
        /// Gets or Sets _BackupSuccesses
        /// </summary>
        [JsonProperty ("backupSuccesses")]
        public int? BackupSuccesses { get; set;}

        /// <summary>
        /// Gets or Sets _BackupIncomplete
        /// </summary>
        [JsonProperty ("backupIncomplete")]
        public int? BackupIncomplete { get; set;}

        /// <summary>
        /// Gets or Sets _BackupFailed
        /// </summary>
        [JsonProperty ("backupFailed")]
        public int? BackupFailed { get; set;}

        /// <summary>
        /// Gets or Sets _BackupRestores
        /// </summary>
        [JsonProperty ("backupRestores")]
        public int? BackupRestores { get; set;}

        /// <summary>
        /// Gets or Sets _LastBackupDate
        /// </summary>
        [JsonProperty ("lastBackupDate")]
        public DateTime? LastBackupDate { get; set;}

        /// <summary>
        /// Gets or Sets _BackupServerName
        /// </summary>
        [JsonProperty ("backupServerName")]
        public string BackupServerName { get; set;}

        /// <summary>
        /// Gets or Sets _BackupBillableSpaceGb
        /// </summary>
        [JsonProperty ("backupBillableSpaceGb")]
        public double? BackupBillableSpaceGb { get; set;}

        /// <summary>
        /// Gets or Sets _BackupProtectedDeviceList
        /// </summary>
        [JsonProperty ("backupProtectedDeviceList")]
        public string BackupProtectedDeviceList { get; set;}

        /// <summary>
        /// Gets or Sets _BackupYear
        /// </summary>
        [JsonProperty ("backupYear")]
        public int? BackupYear { get; set;}

        /// <summary>
        /// Gets or Sets _BackupMonth
        /// </summary>
        [JsonProperty ("backupMonth")]
        public int? BackupMonth { get; set;}

        /// <summary>
        /// Gets or Sets _IpAddress
        /// </summary>
        [JsonProperty ("ipAddress")]
        public string IpAddress { get; set;}

        /// <summary>
        /// Gets or Sets _DefaultGateway
        /// </summary>
        [JsonProperty ("defaultGateway")]
        public string DefaultGateway { get; set;}

        /// <summary>
        /// Gets or Sets _OsType
        /// </summary>
        [JsonProperty ("osType")]
        public string OsType { get; set;}

        /// <summary>
        /// Gets or Sets _OsInfo
        /// </summary>
        [JsonProperty ("osInfo")]
        public string OsInfo { get; set;}

        /// <summary>
        /// Gets or Sets _CpuSpeed
        /// </summary>
        [JsonProperty ("cpuSpeed")]
        public string CpuSpeed { get; set;}

        /// <summary>
        /// Gets or Sets _Ram
        /// </summary>
        [JsonProperty ("ram")]
        public string Ram { get; set;}

        /// <summary>
        /// Gets or Sets _LocalHardDrives
        /// </summary>
        [JsonProperty ("localHardDrives")]
        public string LocalHardDrives { get; set;}

        /// <summary>
        /// Gets or Sets _ParentConfigurationId
        /// </summary>
        [JsonProperty ("parentConfigurationId")]
        public int? ParentConfigurationId { get; set;}

        /// <summary>
        /// Gets or Sets _Vendor
        /// </summary>
        [JsonProperty ("vendor")]
        public WelvoTo.VelriRen.Client.Common.Model.CompanyReference Vendor { get; set;}

        /// <summary>
        /// Gets or Sets _Manufacturer
        /// </summary>
        [JsonProperty ("manufacturer")]
        public WelvoTo.VelriRen.Client.Common.Model.ManufacturerReference Manufacturer { get; set;}

        /// <summary>
        /// Gets or Sets _Questions
        /// </summary>
        [JsonProperty ("questions")]
        public IList<ConfigurationQuestion> Questions { get; set;}

        /// <summary>
        /// Gets or Sets _ActiveFlag
        /// </summary>
        [JsonProperty ("activeFlag")]
        public bool? ActiveFlag { get; set;}

        /// <summary>
        /// Gets or Sets _ManagementLink
        /// </summary>
        [JsonProperty ("managementLink")]
        public string ManagementLink { get; set;}

        /// <summary>
        /// Gets or Sets _RemoteLink
        /// </summary>
        [JsonProperty ("remoteLink")]
        public string RemoteLink { get; set;}

        /// <summary>
        /// Gets or Sets _Sla
        /// </summary>
        [JsonProperty ("sla")]
        public WelvoTo.VelriRen.Client.Common.Model.SLAReference Sla { get; set;}

        /// <summary>
        /// Gets or Sets _MobileGuid
        /// </summary>
        [JsonProperty ("mobileGuid")]
        public Guid MobileGuid { get; set;}

        /// <summary>
        /// Gets or Sets _Info
        /// </summary>
        [JsonProperty ("_info")]
        public WelvoTo.VelriRen.Client.Common.Model.Metadata Info { get; set;}

        /// <summary>
        /// Gets or Sets _DisplayVendorFlag
        /// </summary>
        [JsonProperty ("displayVendorFlag")]
        public bool? DisplayVendorFlag { get; set;}

        /// <summary>
        /// Gets or Sets _CustomFields
        /// </summary>
        [JsonProperty ("customFields")]
        public IList<WelvoTo.VelriRen.Client.Common.Model.CustomFieldValue> CustomFields { get; set;}

        /// <summary>
        /// Returns this item as indented JSON text. Null properties are skipped, enums are written
        /// by name, and DateTime values use ApiClient.DateFormat. Nested references and the
        /// Questions and CustomFields lists are written with the same settings.
        /// </summary>
        public string ToJson() {
            // Settings are built anew on every call, so no converter list is shared between calls
            // or with other classes. Ignore drops null properties: a Questions list set to null
            // disappears, while an empty list is written as []. Likewise a BillFlag left null is
            // omitted, not sent as false.
            var settings = new JsonSerializerSettings {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
            };
            // Enum values, including those inside nested objects, are written as their member name
            // text instead of their number.
            settings.Converters.Add (new StringEnumConverter ());
            // PurchaseDate, InstallationDate, WarrantyExpirationDate and LastBackupDate are
            // formatted with ApiClient.DateFormat, so changing that format changes every date this
            // method emits. Null dates are skipped before the converter sees them. MobileGuid is a
            // non-nullable struct and is always written, even when never set.
            settings.Converters.Add (new IsoDateTimeConverter () { DateTimeFormat = ApiClient.DateFormat });

            // The settings object is passed here, so the converters above affect only this call,
            // not JsonConvert's global defaults.
            var json = JsonConvert.SerializeObject(this, settings);

            return json;
        }
    }
}
