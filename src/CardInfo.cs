/*
 * Stores a card's IP, name and host IP, and builds a read-only display label from them.
 */
using System;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace VideoInSelect
{
    [Serializable]
    class CardInfo
    {
        public string CardIP { get; set; }
        public string Name { get; set; }
        public string HostIP { get; set; }

        public string Display
        {
            // Joins card IP and name with a colon; a null part becomes empty text, not an
            // exception.
            get { return CardIP + ":" + Name; }
        }
    }
   
}
