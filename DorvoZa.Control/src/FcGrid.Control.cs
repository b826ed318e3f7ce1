/*
 * Forwards a single-cell calculation to the four-argument GridCalc_CalcDisp, adding 1 and
 * m_cGridData.nYCount.
 */
namespace DorvoZa.Control
{
    // グリッドコントロール(FcGridDesign)
    public partial class FcGrid
    {
        // セルを計算し、計算先のセルを表示
        private void GridCalc_CalcDisp(int nX, int nY)
        {
            GridCalc_CalcDisp(nX, nY, 1, m_cGridData.nYCount);
        }
    }
}
