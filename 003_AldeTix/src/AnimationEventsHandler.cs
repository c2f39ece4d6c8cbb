/*
 * Spawns prop prefabs at named child attach points when animation events fire, and tracks the
 * spawned props for cleanup. Start collects the children whose names match a SpawnParents enum
 * value. InstantiateGameObjectAnimationEvent parses the event string and clones the chosen prop
 * under its attach point. The clone is then either queued for timed destruction or kept alive
 * until CleanLiveForeverObjectsAnimationEvent runs. WaitAndDestroy and CleanNullFromObjectsList
 * remove destroyed objects from the two tracking lists, which AnimationEventsHandlerStateCleaner
 * also reads.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AnimationEventsHandler : MonoBehaviour
{
    /// <summary>
    /// Spawn entries; an event uses the first one whose Name is a prefix of the event string.
    /// </summary>
    [SerializeField]
    List<InstantiateGameObject> instantiateGameObject;

    /// <summary>
    /// Props an event can spawn, picked by index or by exact name from the event string.
    /// </summary>
    [SerializeField]
    private List<GameObject> eventGameObjects = new List<GameObject>();
    

    /// <summary>
    /// Props spawned with lifetime 0, kept until CleanLiveForeverObjectsAnimationEvent destroys
    /// them.
    /// </summary>
    [HideInInspector]
    public List<GameObject> LiveForeverObjects = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> ToDestroyObjects = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> ValidAttchPoints = new List<GameObject>();
    /// <summary>
    /// Static, so every handler shares it; each Start appends the lowercased enum names again, and
    /// Contains still matches.
    /// </summary>
    private static List<string> SpawnParentsList = new List<string>();

    // Start is called before the first frame update
    void Start()
    {
        var arr = gameObject.GetComponentsInChildren<Transform>();
        var arrChldGmObj = new List<GameObject>();

        if(arr == null)
        {
            Debug.LogError("No Transforms under " + gameObject.name + ", Animation Events Will Not Work for this object!");
            return;
        }

        foreach(var t in arr)
        {
            arrChldGmObj.Add(t.gameObject);
        }

        string[] names = System.Enum.GetNames(typeof(InstantiateGameObject.SpawnParents));

        foreach (var n in names) //Converting valid Attach Points from InstantiateGameObject Registry to lowercase list.
        {
            SpawnParentsList.Add(n.ToLower());
        }


        foreach (var gmObj in arrChldGmObj)
        {
            if (SpawnParentsList.Contains(gmObj.name.ToLower())) // If the name of the child in the animator is equal to an entry in the SpawnParentsList then this is a valid attachpoint, so add it to the list
            {
                ValidAttchPoints.Add(gmObj);
            }
        }
    }

    /// <summary>
    /// Called by an animation event with a string such as "Sparkle:15:2". The part before the first
    /// colon must start with an entry's Name, 15 is the lifetime in frames, and 2 indexes
    /// eventGameObjects. A third part that is not all digits is matched against prop names instead.
    /// </summary>
    void InstantiateGameObjectAnimationEvent(string name)
    {

        if (instantiateGameObject != null)
        {
            var instGmObj = instantiateGameObject.Find(obj => name.StartsWith(obj.Name)); // Find the spawn object based on the Name : name(x)(x) search string parameter 
            if(instGmObj == null)
            {
                return;
            }

            // Removes destroyed live-forever objects first, so only props that are still alive can
            // block the spawn below.
            CleanNullFromObjectsList(true);

            //Return before instantiating if a live forever object is already alive
            if (LiveForeverObjects != null)
            {
                foreach (var liveObj in LiveForeverObjects)
                {
                    foreach(var p in eventGameObjects)
                    {
                        if(p == null)
                        {
                            Debug.LogError("There is a missing prop in the Shared Animation Events Handler!!!");
                            continue;
                        }

                        // Clones carry their prefab's name, so this returns early if any live
                        // object matches any prop in eventGameObjects, not only the prop this
                        // event asks for.
                        if (liveObj.name.Contains(p.name))
                            return;
                    }
                }
            }

            string[] args = name.Split(':'); //args[0] = animEvent name , args[1] = lifetime int, args [2] = gameObject int/string

            int lifeTimeFrames = -1; // lifetime in frames of the gameobject, set to a stupid value to check if the string started with a number
            GameObject propObj = null;

            //check for lifetime
            if (args.Length >= 2 && System.Text.RegularExpressions.Regex.IsMatch(args[1], "^[0-9]+$"))
            {
                // Only all-digit strings reach this line, so signs leave the -1 sentinel in place;
                // a digit string beyond int range makes Convert.ToInt32 throw OverflowException.
                lifeTimeFrames = System.Convert.ToInt32(args[1]);
            }

            if (args.Length == 3 && System.Text.RegularExpressions.Regex.IsMatch(args[2], "^[0-9]+$"))
            {
                //check for game object (numeric)
                int propObjIndex = System.Convert.ToInt32(args[2]);
                if(propObjIndex <= eventGameObjects.Count-1) //bounds check
                    if(eventGameObjects[propObjIndex] != null)
                        propObj = eventGameObjects[propObjIndex];
                    
            }
            else if(args.Length == 3)
            {
                //check for game object (string comp)
                string propObjStr = args[2];

                foreach (var p in eventGameObjects)
                {
                    if(p == null)
                    {
                        Debug.LogError("There is a missing prop in the Shared Animation Events Handler!!!");
                        continue;
                    }
                       
                    // There is no break, so when names repeat the last matching prop wins.
                    if (p.name == propObjStr)
                       propObj = p;
                }
            }

            if(lifeTimeFrames == -1)
            {
                Debug.LogError(instGmObj.Name + " Animation Event has an invalid lifetime length!");
                return;
            }

            if (propObj == null)
            {
                Debug.LogError(instGmObj.Name + " Animation Event has an invalid Prop Object (" + propObj + ")!");
                return;
            }

            //check for spawnParent null and SpawnParentList length ==0
            if (ValidAttchPoints.Count <= 0)
            {
                Debug.LogError(instGmObj.Name + " Animation Event has no valid Spawn Parents!");
                return;
            }

            GameObject spawnParent=null;
                   
            foreach (var go in ValidAttchPoints)
            {
                // This compare is exact and case-sensitive against the enum value's name, and
                // continue does not end the loop, so the last match wins.
                if(go.name == instGmObj.spawnParents.ToString())
                {
                    spawnParent = go;
                    continue;   
                }
            }

            if(spawnParent == null)
            {
                Debug.LogError(instGmObj.Name + " Animation Event has no valid Spawn Parents!");
                return;
            }
            

            CleanNullFromObjectsList();

            // Reparenting keeps the world scale, so the prefab's local scale is saved first and
            // reapplied after the clone is snapped to the attach point.
            GameObject spawned = Instantiate(propObj, spawnParent.transform.position, spawnParent.transform.rotation);
            var goScale = spawned.transform.localScale;
            spawned.transform.parent = spawnParent.transform;
            spawned.transform.localPosition = new Vector3(0f, 0f, 0f);
            spawned.transform.localRotation = Quaternion.identity;               
            // The saved scale is multiplied by PropScaleComp: (1,1,1) times 0.5 gives
            // (0.5,0.5,0.5) under the parent.
            spawned.transform.localScale = goScale * instGmObj.PropScaleComp;
            
        

            if(lifeTimeFrames != 0)
            {
                ToDestroyObjects.Add(spawned);
                StartCoroutine(WaitAndDestroy(AnimFrameToTime(lifeTimeFrames), spawned));
            }
            else
            {
                LiveForeverObjects.Add(spawned);
            }
        }
    }

    IEnumerator WaitAndDestroy(float lifetime, GameObject obj)
    {
        yield return new WaitForSeconds(lifetime);
        Destroy(obj);

        ToDestroyObjects.Remove(obj);
        CleanNullFromObjectsList();
    }

    /// <summary>
    /// Unity's == treats destroyed objects as null, so this removes entries destroyed elsewhere;
    /// the flag selects which one list is swept.
    /// </summary>
    void CleanNullFromObjectsList(bool liveForever = false)
    {
        if(!liveForever)
        {
            //clean objects list:
            ToDestroyObjects.RemoveAll(item => item == null);
        }
        else
        {
            //clean objects list:
            LiveForeverObjects.RemoveAll(item => item == null);
        }
        
        
    }

    void CleanLiveForeverObjectsAnimationEvent()
    {
        if (LiveForeverObjects != null)
        {
            foreach (var obj in LiveForeverObjects)
            {
                Destroy(obj);
            }
            LiveForeverObjects.Clear();
        }
    }

    /// <summary>
    /// Converts frames at 30 per second counting from frame 1: 31 gives (31-1)/30 = 1 second, and 1
    /// gives 0.
    /// </summary>
    float AnimFrameToTime(int frame)
    {
        if(frame > 1)
            return (float)(frame - 1) / 30f;
        return 0f;
    }
}
