/*
 * Wraps an integer sequence with its length and a modified-flag array two slots longer than the
 * data.
 */
namespace JaltaVex.Common
{
    internal class DiffData
    {
        internal int Length;
        internal int[] data;
        internal bool[] modified;

        internal DiffData(int[] initData)
        {
            data = initData;
            Length = initData.Length;
            modified = new bool[this.Length + 2];
        }
    }
}
