/*
 * One red-envelope log entry, holding a time string, a name and an amount as given.
 */
using UnityEngine;
using static Proto;
public struct LuckRedEnvelopeLog
{
    public string time;
    public string name;
    public int amount;
    public LuckRedEnvelopeLog(string t, string n, int a)
    {
        time = t;
        name = n;
        amount = a;
    }
}
