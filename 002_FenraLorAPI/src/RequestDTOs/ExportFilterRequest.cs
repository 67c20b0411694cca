using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace FenraLor.API.RequestDTOs
{
    /// <summary>
    /// Available scoping values for export filtering
    /// </summary>
    public enum GeoExportScope
    {
        /// <summary>
        /// Scope the export to only include the GlobalIds included in the Filter Value
        /// </summary>
        List = 1,
        /// <summary>
        /// Scope the export to include all available data
        /// </summary>
        All = 2,
        /// <summary>
        /// Scope the export to include only un-exported feature data (already-exported features are excluded)
        /// </summary>
        UnExported = 3
    }

    /// <summary>
    /// Filter options to apply to a GeoExport job
    /// </summary>
    public class GeoExportFilters
    {
        /// <summary>
        /// Value of filtering command<para>See FenraLor.API.RequestDTOs.GeoExportScope</para>
        /// </summary>
        public GeoExportScope? Scope { get; set; }
        /// <summary>
        /// Supporting data for scoping command
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// A collection of filter conditions (joined by "and")
        /// </summary>
        public IEnumerable<FilterCondition> Conditions { get; set; }
    }

    /// <summary>
    /// A conditional filter that filters a set of data by examining the given property name and property value with
    /// a particular operator.<br/>
    /// e.g. if the property name == 'name', the operator == '<see cref="FilterConditionOperator.EQ"/>', and the value is 'mytree'.
    /// In this case, only records containing the name 'mytree' would be included in the resulting dataset.
    /// </summary>
    public partial class FilterCondition
    {
        /// <summary>
        /// Name of attribute (property) to filter against
        /// </summary>
        /// <example>"name"</example>
        public string Attribute { get; set; }

        /// <summary>
        /// Filtering operator (comparer)
        /// </summary>
        public FilterConditionOperator Condition { get; set; }
        /// <summary>
        /// Value to filter
        /// </summary>
        /// <example>"whiteoak"</example>
        public string Value { get; set; }
    }

    /// <summary>
    /// Filtering operator (comparison operator) 
    /// </summary>
    public enum FilterConditionOperator
    {
        /// <summary>
        /// Equality<br/>
        /// Can be used with either <b>attributes</b> or <b>geometries</b>
        /// </summary>
        EQ = 0,
        /// <summary>
        /// Less than<br/>
        /// Only used with attributes
        /// </summary>
        LT = 1,
        /// <summary>
        /// Greater than
        /// Only used with attributes
        /// </summary>
        GT = 2,
        /// <summary>
        /// Less than or equal to
        /// Only used with attributes
        /// </summary>
        LTEQ = 3,
        /// <summary>
        /// Greater than or equal to
        /// Only used with attributes
        /// </summary>
        GTEQ = 4,
        /// <summary>
        /// Not equal to
        /// Can be used with either <b>attributes</b> or <b>geometries</b>
        /// </summary>
        NE = 5,
        
        /// <summary>
        /// Attribute is contained within the collection<br/>
        /// Only used with attributes
        /// </summary>
        IN = 6,
        /// <summary>
        /// Attribute is like or contains specified value<br/>
        /// Only used with attributes
        /// </summary>
        LIKE = 7,
        /// <summary>
        /// Attribute overlaps specified geometry
        /// Only used with geometries
        /// </summary>
        OVERLAPS = 8,
        /// <summary>
        /// The (attributes) value segment should include all the records whose property value is null, and also include all the records whose property value equals the specified value.
        /// </summary>
        NullOrEQ = 9,
        /// <summary>
        /// The (attributes) value segment should include all the records whose property value is null, and also include all the records whose property value does not equal the specified value.
        /// </summary>
        NullOrNE = 10,
        /// <summary>
        /// The (attributes) value segment should filter for records with null attribute values.
        /// </summary>
        IsNull = 11, 
        /// <summary>
        /// The (attributes) value segment should filter for records with not null attribute values.
        /// </summary>
        IsNotNull = 12
    }
}
