/*
 * Converts behaviour enum values to their names and back. Both lookups use two dictionaries that
 * are built on first use from every declared enum value.
 */
using System.Collections.Generic;
using System;

public static class AgentIdleBehaviourTypeHelper
{
    private static Dictionary<AgentDefaultBehaviourType, string> idToStringMapping;
    private static Dictionary<string, AgentDefaultBehaviourType> stringToIdMapping;

    public static string TypeToString(AgentDefaultBehaviourType behaviourType)
    {
        EnsureMapping();
        return idToStringMapping[behaviourType];
    }

    public static AgentDefaultBehaviourType StringToType(string idString)
    {
        EnsureMapping();
        // Lookup is by exact, case-sensitive name, and an unknown string throws
        // KeyNotFoundException.
        return stringToIdMapping[idString];
    }
    
    private static void EnsureMapping()
    {
        // Both maps are rebuilt together if either is missing, so they hold the same entries.
        if (idToStringMapping == null || stringToIdMapping == null)
        {
            idToStringMapping = new Dictionary<AgentDefaultBehaviourType, string>();
            stringToIdMapping = new Dictionary<string, AgentDefaultBehaviourType>();
            
            foreach (var behaviourType in (AgentDefaultBehaviourType[])Enum.GetValues(typeof(AgentDefaultBehaviourType)))
            {
                idToStringMapping[behaviourType] = behaviourType.ToString();
                stringToIdMapping[behaviourType.ToString()] = behaviourType;
            }
        }
    }
}
