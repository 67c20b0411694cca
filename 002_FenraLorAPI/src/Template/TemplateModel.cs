/*
 * Template contract: a name, geometry type and color, accuracy settings, publish status, the
 * fields, groups and rules, an optional review, and an update-workflow flag. Every member is
 * omitted at its default. Name, GeometryType and PublishedStatus are also required, so they must
 * hold non-default values for a template to serialize.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack.ServiceHost;
using FenraLor.API.Template.Rule;

// ReSharper disable once CheckNamespace
namespace FenraLor.API.Template
{
    [DataContract(Namespace = "http://api.geodata.example/templatecommon_data", Name = "template")]
    public class TemplateModel
    {
        /// <summary>
        /// Nothing in this class enforces this limit; it is a value for other code to check
        /// against.
        /// </summary>
        public const int MAXIMUM_TEMPLATE_NAME_LENGTH = 255;

        [DataMember(Order = 1, IsRequired = true, EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(Order = 2, IsRequired = true, EmitDefaultValue = false)]
        public GeometryType GeometryType { get; set; }

        /// <summary>
        /// Kept as a string; its hex format is not checked here.
        /// </summary>
        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string GeometryColorHexRGB { get; set; }

        /// <summary>
        /// Not required, so a false value, which is never emitted, still serializes.
        /// </summary>
        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public bool GeometryCollectionRequired { get; set; }

        /// <summary>
        /// An accuracy limit of zero is a default value and is not emitted, so it is not required.
        /// </summary>
        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public double AccuracyLimit { get; set; }

        /// <summary>
        /// False is omitted, so a missing key means no override is allowed.
        /// </summary>
        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public bool AllowOverrideForAccuracyLimit { get; set; }

        [DataMember(Order = 7, IsRequired = true, EmitDefaultValue = false)]
        public PublishedStatus PublishedStatus { get; set; }

        /// <summary>
        /// Declared as FieldModelBase, so each concrete field type must be known to the serializer;
        /// FieldCollectionValidator is written for collections of this element type.
        /// </summary>
        [DataMember(Order = 8, IsRequired = false, EmitDefaultValue = false)]
        public IList<FieldModelBase> Fields { get; set; }

        [DataMember(Order = 9, IsRequired = false, EmitDefaultValue = false)]
        public IList<GroupModel> Groups { get; set; }

        [DataMember(Order = 10, IsRequired = false, EmitDefaultValue = false)]
        public IList<RuleModel> Rules { get; set; }

        [DataMember(Order = 11, IsRequired = false, EmitDefaultValue = false)]
        public ReviewModel Review { get; set; }

        /// <summary>
        /// Like the other optional flags, false is not written.
        /// </summary>
        [DataMember(Order = 12, IsRequired = false, EmitDefaultValue = false)]
        public bool UseSeparateUpdateWorkflow { get; set; }
    }

}
