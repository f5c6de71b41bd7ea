/*
 * Empty component; its Start and Update callbacks do nothing.
 */
using UnityEngine;

public class R : MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }
}
