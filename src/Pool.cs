using UnityEngine;

public class Pool : MonoBehaviour {

	private GameObject[] ObjectPool;
	private GameObject ObjectToPool;

	/// <summary>
	/// Fills the pool with inactive clones. GetObject needs this to have run first.
	/// </summary>
	public void CreatePool(GameObject ObjectToPool, int numberOfObjects)
	{
		ObjectPool = new GameObject[numberOfObjects];
		this.ObjectToPool = ObjectToPool;
		for (var i = 0; i < ObjectPool.Length; i++)
		{
			ObjectPool[i] = Instantiate(ObjectToPool) as GameObject;
			ObjectPool[i].SetActive(false);
		}
	}
	public GameObject GetObject()
	{
		for(var i=0; i < ObjectPool.Length; i++)
		{
			//Check if the object exists, then if it is active in the scene
			if(ObjectPool[i])
			{
				//If it's not active, return this object
				if(!ObjectPool[i].activeSelf)
				{
					ObjectPool[i].SetActive(true);
					return ObjectPool[i];
				}
			}
			//If the object no longer exists, create an inactive replacement
			else
			{
				ObjectPool[i] = Instantiate(ObjectToPool) as GameObject;
				ObjectPool[i].SetActive(false);
			}
		}
		// Null when every live slot is active. A destroyed slot is refilled but stays inactive
		// during this call.
		return null;
	}
}
