/*
 * Holds a count, a name and a quality value, with no behaviour.
 */
using UnityEngine;
public class SavvyBook
{
    public int num;
    public string name;
    public int quality;
}
