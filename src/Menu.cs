/*
 * Empty MonoBehaviour; its Start and Update bodies do nothing.
 */
using UnityEngine;

public class Menu : MonoBehaviour
{

    void Start()
    {
    }

    void Update()
    {

    }
}
