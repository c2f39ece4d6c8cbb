/*
 * Constants for story character keys and their name values. CharactersNameMap pairs each character
 * key with its name for lookup.
 */
using System.Collections.Generic;


public static class CharactersConstants
{
    /// <summary>
    /// A static field rather than a const, so it can be reassigned at run time.
    /// </summary>
    public static string USERS_NAME_KEY = "::NAME::";

    public const string PROTAGONISTS_KEY = "Protagonist";

    public const string PROTAGONISTS_NAME = "name_simone";

    /// <summary>
    /// The chef and the cat use the same string as key and name. The other characters map to values
    /// beginning with name_.
    /// </summary>
    public const string CHEF_KEY = "Pierre";
    public const string CHEF_NAME = "Pierre";

    public const string OWNER_KEY = "Owner";

    public const string OWNERS_NAME = "name_margaret";

    public const string DELIVERY_GUY_KEY = "DeliveryGuy";

    public const string DELIVERY_GUY_NAME = "name_kai";

    public const string HANDYMAN_KEY = "Handyman";

    public const string HANDYMAN_GUY_NAME = "name_wes";

    //Pet
    public const string CAT_KEY = "Cat";
    public const string CAT_NAME = "Cat";

    public const string BRUCE_KEY = "Bruce";

    public const string BRUCE_NAME = "name_bruce";

    public const string INSPECTOR_KEY = "Inspector";

    public const string INSPECTOR_NAME = "name_richard";

    /// <summary>
    /// Holds eight characters. A new character needs constants and an entry here, and a duplicate
    /// key would make Add throw during type initialization.
    /// </summary>
    public static Dictionary<string, string> CharactersNameMap = new Dictionary<string, string>
    {
        { PROTAGONISTS_KEY, PROTAGONISTS_NAME},
        { CHEF_KEY, CHEF_NAME},
        { OWNER_KEY, OWNERS_NAME},
        { DELIVERY_GUY_KEY, DELIVERY_GUY_NAME},
        { HANDYMAN_KEY, HANDYMAN_GUY_NAME},
        { CAT_KEY, CAT_NAME},
        { INSPECTOR_KEY, INSPECTOR_NAME},
        { BRUCE_KEY, BRUCE_NAME},
    };
}
