/*
 * The constructor builds a two-element UnityScript Array of Vector3, copies it into a built-in
 * Vector3 array, and wraps that copy in a second Array. Start logs the first element and then
 * removes it. arayekle appends the object's current x and z with y fixed at 21, then logs the
 * array.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class deneme1 : MonoBehaviour {

	public UnityScript.Lang.Array array;
    public Vector3[] builtinArray;
    public UnityScript.Lang.Array newarr;
    public deneme1()
    {
        array = new UnityScript.Lang.Array((object)new Vector3(0, 0, 0), (object)new Vector3(0, 0, 1));
        // The built-in array is sized from array.length, which is 2 here, before Array.Copy fills
        // it.
        builtinArray = (System.Array.CreateInstance(typeof(Vector3), array.length)) as Vector3[];
        System.Array.Copy(((UnityScript.Lang.Array)array).ToBuiltin(typeof(Vector3)) as Vector3[], builtinArray, array.length);
        newarr = new UnityScript.Lang.Array((System.Collections.IEnumerable)builtinArray);

    }
	public void Start ()
	
	{
Debug.Log(array[0]);
array.RemoveAt(0);

	}
    public void arayekle(Vector3 vektor)
    {
        array.Push((object)new Vector3(transform.position.x, 21, transform.position.z));
        Debug.Log(array);
    }
	public void Update() 
	{

	}
}
