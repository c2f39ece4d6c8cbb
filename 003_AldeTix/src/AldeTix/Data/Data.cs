/*
 * Serializable records of data sent by a friend (id, sender and payload strings), and a list
 * wrapper whose constructor creates an empty list.
 */
using System.Collections.Generic;

namespace Aldetix.Data
{

[System.Serializable]
public class DataFromFriend
{
	public string Id;
	public string Sender;
	public string Data;

	public DataFromFriend(string id, string sender, string data)
	{
		Id = id;
		Sender = sender;
		Data = data;
	}
}
}

namespace AldeTix.Data
{
[System.Serializable]
public class DataFromFriendList
{
	public List<Aldetix.Data.DataFromFriend> List;

	public DataFromFriendList()
	{
		List = new List<Aldetix.Data.DataFromFriend>();
	}
}
}
