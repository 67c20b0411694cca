using System;

namespace FenraLor.API.Template
{
    /// <summary>
    /// Settings shared by all template fields; nullable flags can be left unset.
    /// </summary>
    public class FieldModelBase
    {
        /// <summary>
        /// Gets or sets the field uuid.
        /// </summary>
        /// <value>
        /// The field uuid.
        /// </value>
        public Guid Uuid { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        public FieldType Type { get; set; }

        /// <summary>
        /// Gets or sets the ordinal.
        /// </summary>
        /// <value>
        /// The ordinal.
        /// </value>
        public int? Ordinal { get; set; }
        /// <summary>
        /// An archived field is kept in the model rather than removed.
        /// </summary>
        public bool IsArchived { get; set; }
        public Guid? GroupId { get; set; }
        /// <summary>
        /// Separate flags apply when creating and when updating a record.
        /// </summary>
        public bool? Required { get; set; }
        public bool? ReadOnly { get; set; }
        public bool? RequiredForUpdate { get; set; }
        public bool? ReadOnlyForUpdate { get; set; }
    }
}
