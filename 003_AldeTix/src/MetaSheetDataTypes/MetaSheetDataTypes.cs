/*
 * Defines plain row types for sheet data. Each type has public fields, a parameterless constructor
 * that leaves every field at its default, and a constructor that sets every field from its
 * arguments.
 */
namespace MetaSheetDataTypes
{
    public class InitConfig
    {
        public string enumSettings;
        public int amount = 0;

        public InitConfig()
        {
            
        }
        
        public InitConfig(string enumSettings, int amount)
        {
            this.enumSettings = enumSettings;
            this.amount = amount;
        }
    }
    
    public class DialogDependantOnMapObject
    {
        public string id;
        public string relatedMapObjectId;
        /// <summary>
        /// The array reference is stored as given, so the caller and this row share the same array;
        /// a null argument stays null.
        /// </summary>
        public string[] dialogKeys;

        
        public DialogDependantOnMapObject()
        {
            
        }
        
        public DialogDependantOnMapObject(string id, string relatedMapObjectId, string[] dialogKeys)
        {
            this.id = id;
            this.relatedMapObjectId = relatedMapObjectId;
            this.dialogKeys = dialogKeys;
        }
    }
    
    
    public class Sequences
    {
        public string sequenceId;
        public string eventType;
        public string eventID;
        /// <summary>
        /// False when the parameterless constructor is used, as are the other fields left at their
        /// defaults.
        /// </summary>
        public bool shouldWaitUntilFinish;
        public string trigger;
        public string triggerId;
        
        public Sequences()
        {
            
        }
        
        public Sequences(string sequenceId, string eventType, string eventID, bool shouldWaitUntilFinish, string trigger, string triggerId)
        {
            this.sequenceId = sequenceId;
            this.eventType = eventType;
            this.eventID = eventID;
            this.shouldWaitUntilFinish = shouldWaitUntilFinish;
            this.trigger = trigger;
            this.triggerId = triggerId;
        }
    }
}
