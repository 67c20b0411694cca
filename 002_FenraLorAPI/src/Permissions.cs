/*
 * Permission name constants, each equal to its own identifier written as a string.
 */
namespace FenraLor.API
{
    public class Permissions
    {
        public const string DATA_MANAGEMENT = "DATA_MANAGEMENT";
        public const string EQUIPMENT_MANAGER_BASIC = "EQUIPMENT_MANAGER_BASIC";
        public const string TERRAFLEX_DATA_COLLECTION = "TERRAFLEX_DATA_COLLECTION";
        public const string TERRAFLEX_DATA_UPDATE = "TERRAFLEX_DATA_UPDATE";

        /// <summary>
        /// Lists all four constants for code that enumerates them; a new constant has to be added
        /// here as well.
        /// </summary>
        public static readonly string[] KNOWN_PERMISSIONS = new string[]
        {
	        DATA_MANAGEMENT,
	        EQUIPMENT_MANAGER_BASIC,
	        TERRAFLEX_DATA_COLLECTION,
	        TERRAFLEX_DATA_UPDATE
        };
    }

}
