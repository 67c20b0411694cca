/*
 * Number field model for templates. It holds a scale, a default, a range, the kind of number, its
 * distance or angle unit and an optional measuring device. Every member is omitted when it holds
 * its default value.
 */
using System.Runtime.Serialization;

namespace FenraLor.API.Template
{
    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "integer")]
    public class NumberFieldModel : FieldModelBase
    {
        /// <summary>
        /// The number of digits that FieldCollectionValidator rounds the default and the bounds to
        /// before comparing them.
        /// </summary>
        [DataMember(Order = 1, EmitDefaultValue = false, Name = "scale")]
        public int? Scale { get; set; }

        [DataMember(Order = 2, EmitDefaultValue = false, Name = "default_value")]
        public double? DefaultValue { get; set; }

        [DataMember(Order = 3, EmitDefaultValue = false, Name = "minimum")]
        public double? Minimum { get; set; }

        [DataMember(Order = 4, EmitDefaultValue = false, Name = "maximum")]
        public double? Maximum { get; set; }

        /// <summary>
        /// Not nullable, so its default enum value is never written.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false, Name = "number_type")]
        public NumberType NumberType { get; set; }

        /// <summary>
        /// No Name is set, so the property name is used as the wire key.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public DistanceUnit? DistanceUnit { get; set; }

        [DataMember(Order = 7, EmitDefaultValue = false)]
        public AngleUnit? AngleUnit { get; set; }

        // defines whether the field is a measuring device specific measurement e.g. ATS 
        [DataMember(Order = 8, EmitDefaultValue = false, IsRequired = false, Name = "measuring_device")]
        public MeasuringDeviceType? MeasuringDevice { get; set; }
    }
}
