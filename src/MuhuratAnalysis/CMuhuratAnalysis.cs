using System;
using System.Collections;
using System.Windows.Forms;


namespace MuhuratAnalysis
{
    class CMuhuratAnalysis
    {
        public ArrayList pMuhEvents = null;
        /// <summary>
        /// Splits colon-separated numbers into bytes, e.g. "12:3" gives 12 and 3. An empty string,
        /// a value above 255 or a non-digit segment throws.
        /// </summary>
        private ArrayList GetStringToList(string pStr)
        {
            int x = 0;
            string sTemp = null;
            ArrayList pObj = null;
            sTemp = "";
            pObj = new ArrayList();
            pObj.Clear();
            sTemp = pStr.Substring(0, 1);
            for (x = 1; x < pStr.Length; x++)
            {
                if (pStr[x] == ':')
                {
                    pObj.Add(Convert.ToByte(sTemp));
                    // Consumes the character after the colon here, so the loop's increment moves
                    // past it.
                    x = x + 1;
                    sTemp = "";
                }
                if (x < pStr.Length)
                    sTemp += pStr.Substring(x, 1);
            }
            // A trailing colon leaves this empty, so it adds no value.
            if (sTemp.Length > 0)
                pObj.Add(Convert.ToByte(sTemp));
            return pObj;
        }
    }
}
