/*
 * A JSON-only container for three lists: resources, shortcut menus and module menus. There are no
 * NPoco attributes. A list stays null when its JSON key is missing.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace POSV.Entity
{
    [System.Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SetPlan
    {
        [JsonProperty(PropertyName = "resources")]
        public List<Resources> Resources { get; set; }

        [JsonProperty(PropertyName = "shortcut")]
        public List<ShortcutMenu> Shortcut { get; set; }

        [JsonProperty(PropertyName = "module")]
        public List<ModuleMenu> Module { get; set; }
    }
}
