using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLor.API.Template
{
    /// <summary>
    /// The contract is serialized as "AngleUnits", not the type name. The EnumMember strings are
    /// the wire values, so renaming a member keeps its text, but editing a Value changes what
    /// clients see.
    /// </summary>
    [DataContract(Name = "AngleUnits")]
    /// <summary>
    /// Angle units available in TerraFlex
    /// </summary>
    public enum AngleUnit
    {
        [EnumMember(Value = "Radians")]
        Radians = 1,
        [EnumMember(Value = "Degrees")]
        Degrees = 2,
        [EnumMember(Value = "Gons")]
        Gons = 3
    }

    /// <summary>
    /// The contract name "DistanceUnits" is what gets serialized. Area units share this enum as
    /// values 14 to 17. Keep both the numbers and the EnumMember strings stable, because either may
    /// be how a stored unit is read back.
    /// </summary>
    [DataContract(Name = "DistanceUnits")]
    /// <summary>
    /// Distance units available in TerraFlex
    /// </summary>
    public enum DistanceUnit
    {
        [EnumMember(Value = "Meters")]
        Meters = 1,
        [EnumMember(Value = "Feet")]
        Feet = 2,
        [EnumMember(Value = "Inches")]
        Inches = 3,
        [EnumMember(Value = "Yards")]
        Yards = 4,
        [EnumMember(Value = "Kilometers")]
        Kilometers = 5,
        [EnumMember(Value = "Miles")]
        Miles = 6,
        [EnumMember(Value = "Nautical miles")]
        NauticalMiles = 7,
        [EnumMember(Value = "US survey feet")]
        USSurveyFeet = 8,
        [EnumMember(Value = "Millimeters")]
        Millimeters = 9,
        [EnumMember(Value = "Namibian meters")]
        NamibianMeters = 10,
        [EnumMember(Value = "Chains")]
        Chains = 11,
        [EnumMember(Value = "Links")]
        Links = 12,
        [EnumMember(Value = "Centimeters")]
        Centimeters = 13,
        [EnumMember(Value = "Acres")]
        Acres = 14,
        [EnumMember(Value = "Square meters")]
        SquareMeters = 15,
        [EnumMember(Value = "Square kilometers")]
        SquareKilometers = 16,
        [EnumMember(Value = "Square feet")]
        SquareFeet = 17
    }

    /// <summary>
    /// Values that an automatic field can capture
    /// </summary>
    public enum AutoFieldModelType
    {
        /// <summary>
        /// CollectedBy is 0, the enum default, so an unset auto field type reads as CollectedBy.
        /// </summary>
        CollectedBy = 0,
        DeviceType = 1,
        DeviceID = 2,
        CorrectionStatus = 3,
        CorrectionSource = 4,
        CreationDateTime = 5,
        UpdateDateTime = 6,
        EstimatedAccuracy = 7,
        GeometryCaptureType = 8,
        GeometryLength = 9,
        GeometryArea = 10,
        PDOP = 11,
        HDOP = 12
    }

    /// <summary>
    /// Field types available in a template
    /// </summary>
    public enum FieldType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a valid field type.
        /// </summary>
        Text = 1,
        Number = 2,
        YesNo = 3,
        Date = 4,
        Choice = 5,
        Image = 6,
        Signature = 7,
        PageHeader = 8,
        Autofield = 9
    }

    /// <summary>
    /// Geometry types of a template
    /// </summary>
    public enum GeometryType
    {
        Point = 1,
        Line = 2,
        Area = 3
    }

    /// <summary>
    /// Measuring devices supported by number fields
    /// </summary>
    public enum MeasuringDeviceType
    {
        BrimetoLaserRangeFinder = 1,
        MEASURING_DEVICE_TYPE_ATS = 2,
        MEASURING_DEVICE_TYPE_ETS = 3
    }

    /// <summary>
    /// Kinds of number fields
    /// </summary>
    public enum NumberType
    {
        General = 1,
        Length = 2,
        Angle = 3
    }

    /// <summary>
    /// Publishing states of a template
    /// </summary>
    public enum PublishedStatus
    {
        Draft = 1,
        Published = 2,
        Archived = 3,
        SchemaLockedDraft = 4
    }
}

#region RESPONSES
namespace FenraLor.API.Template.ResponseDTOs
{
       /// <summary>
       /// Under a DataContract, only members marked DataMember are serialized. A new property
       /// without the attribute will not appear on the wire.
       /// </summary>
       [DataContract(Name = "FieldGroup")]
    /// <summary>
    /// FieldType group
    /// </summary>
    public class FieldGroup
    {
        /// <summary>
        /// Marked DataMember, so this is serialized as part of the group.
        /// </summary>
        [DataMember]
        /// <summary>
        /// Group ID
        /// </summary>
        public Int32 ID { get; set; }

        [DataMember]
        /// <summary>
        /// Name of group
        /// </summary>
        public string Name { get; set; }

        [DataMember]
        /// <summary>
        /// Visible to user
        /// </summary>
        public Boolean Visible { get; set; }

        /// <summary>
        /// Each FieldObject in this collection is serialized with the group.
        /// </summary>
        [DataMember]
        /// <summary>
        /// Fields contained in group
        /// </summary>
        public IEnumerable<FieldObject> Items { get; set; }
    }
}
#endregion
