/*
 * A field group with an optional Guid and a display name; it carries no data contract attributes.
 */
using System;

namespace FenraLor.API.Template
{
    public class GroupModel
    {
        public Guid? Uuid { get; set; }
        public string DisplayName { get; set; }
    }

}
