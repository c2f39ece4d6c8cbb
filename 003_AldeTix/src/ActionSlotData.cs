/*
 * Plain data holder for an action slot's id, position and rotation, with a ToString for logging.
 */
using UnityEngine;

public class ActionSlotData
{
    public string Id;
    public Vector3 Pos;
	public Vector3 Rot;

    public ActionSlotData(string id, Vector3 pos, Vector3 rot)
    {
        this.Id = id;
        this.Pos = pos;
        this.Rot = rot;
    }

    public override string ToString()
    {
        return string.Format("{{Id='{0}', Pos='{1}', Rot='{2}'}}", Id, Pos, Rot);
    }
}
