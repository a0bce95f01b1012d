// Stand-in for the maker's general vector (GenVec), which can't be had here: a list of values made
// from its values and read by index, nothing more.

public class GenVec
{
    readonly double[] values;

    public GenVec(params double[] values)
    {
        this.values = values;
    }

    public double this[int index]
    {
        get { return values[index]; }
    }
}
