/// <summary>
/// Pairs a position with a reference id; both properties read and write the public fields directly,
/// and Reset sets both back to zero.
/// </summary>
public struct ShortCut
{
    public int refid_;
    public int Pos_;
    public ShortCut(int vPos, int vRefid)
    {
        Pos_ = vPos;
        refid_ = vRefid;
    }
    public int refid
    {
        get { return refid_; }
        set { refid_ = value; }
    }
    public int Pos
    {
        get { return Pos_; }
        set { Pos_ = value; }
    }
    public void Reset()
    {
        Pos_ = 0;
        refid_ = 0;
    }
}
