/*
 * Gives named, read-only access to a contiguous block of rows held in the sheet's _rows storage,
 * and supplies a non-generic enumerator over that storage. Each noneNNN property returns the
 * element at index NNN of _rows, from 724 through 826, reading the slot on every call so it
 * reflects whatever _rows holds at that moment. The nested SheetEnumerator keeps a reference to
 * the sheet and a cursor, and it reads t._rows at each step, so the rows it yields come straight
 * from the sheet. Callers use it in the usual order: MoveNext, then Current, with Reset to rewind
 * it to before the first row.
 */
using System.Collections;
namespace MetaSheetsQuestsDataTypes {
    public partial class SheetQ_Chapter_6 : IEnumerable
    {
        
           
        /// <summary>
        /// The numeric suffix of each property name is the absolute index into _rows, not an offset
        /// within this block, so none724 reads _rows[724], the 725th element. The getter does no
        /// bounds check, so when _rows is too short the indexer of _rows decides what happens.
        /// </summary>
        public Q_Chapter_6 none724
        {
            get
            {
                return this._rows[724];
            }
        }
        public Q_Chapter_6 none725
        {
            get
            {
                return this._rows[725];
            }
        }
        public Q_Chapter_6 none726
        {
            get
            {
                return this._rows[726];
            }
        }
        public Q_Chapter_6 none727
        {
            get
            {
                return this._rows[727];
            }
        }
        public Q_Chapter_6 none728
        {
            get
            {
                return this._rows[728];
            }
        }
        public Q_Chapter_6 none729
        {
            get
            {
                return this._rows[729];
            }
        }
        public Q_Chapter_6 none730
        {
            get
            {
                return this._rows[730];
            }
        }
        public Q_Chapter_6 none731
        {
            get
            {
                return this._rows[731];
            }
        }
        public Q_Chapter_6 none732
        {
            get
            {
                return this._rows[732];
            }
        }
        public Q_Chapter_6 none733
        {
            get
            {
                return this._rows[733];
            }
        }
        public Q_Chapter_6 none734
        {
            get
            {
                return this._rows[734];
            }
        }
        public Q_Chapter_6 none735
        {
            get
            {
                return this._rows[735];
            }
        }
        public Q_Chapter_6 none736
        {
            get
            {
                return this._rows[736];
            }
        }
        public Q_Chapter_6 none737
        {
            get
            {
                return this._rows[737];
            }
        }
        public Q_Chapter_6 none738
        {
            get
            {
                return this._rows[738];
            }
        }
        public Q_Chapter_6 none739
        {
            get
            {
                return this._rows[739];
            }
        }
        /// <summary>
        /// These properties have only a get accessor, so none of them can replace a slot in _rows;
        /// they only read what is already stored there.
        /// </summary>
        public Q_Chapter_6 none740
        {
            get
            {
                return this._rows[740];
            }
        }
        public Q_Chapter_6 none741
        {
            get
            {
                return this._rows[741];
            }
        }
        public Q_Chapter_6 none742
        {
            get
            {
                return this._rows[742];
            }
        }
        public Q_Chapter_6 none743
        {
            get
            {
                return this._rows[743];
            }
        }
        public Q_Chapter_6 none744
        {
            get
            {
                return this._rows[744];
            }
        }
        public Q_Chapter_6 none745
        {
            get
            {
                return this._rows[745];
            }
        }
        public Q_Chapter_6 none746
        {
            get
            {
                return this._rows[746];
            }
        }
        public Q_Chapter_6 none747
        {
            get
            {
                return this._rows[747];
            }
        }
        /// <summary>
        /// A property's position within the block is its suffix minus 724, so none748 is at offset
        /// 24 (748 − 724) counting from zero, which makes it the 25th property.
        /// </summary>
        public Q_Chapter_6 none748
        {
            get
            {
                return this._rows[748];
            }
        }
        public Q_Chapter_6 none749
        {
            get
            {
                return this._rows[749];
            }
        }
        public Q_Chapter_6 none750
        {
            get
            {
                return this._rows[750];
            }
        }
        public Q_Chapter_6 none751
        {
            get
            {
                return this._rows[751];
            }
        }
        public Q_Chapter_6 none752
        {
            get
            {
                return this._rows[752];
            }
        }
        public Q_Chapter_6 none753
        {
            get
            {
                return this._rows[753];
            }
        }
        public Q_Chapter_6 none754
        {
            get
            {
                return this._rows[754];
            }
        }
        public Q_Chapter_6 none755
        {
            get
            {
                return this._rows[755];
            }
        }
        /// <summary>
        /// The getter is evaluated on every access and nothing is cached, so two reads of none756
        /// can return different rows if _rows is reassigned or slot 756 is overwritten between
        /// them.
        /// </summary>
        public Q_Chapter_6 none756
        {
            get
            {
                return this._rows[756];
            }
        }
        public Q_Chapter_6 none757
        {
            get
            {
                return this._rows[757];
            }
        }
        public Q_Chapter_6 none758
        {
            get
            {
                return this._rows[758];
            }
        }
        public Q_Chapter_6 none759
        {
            get
            {
                return this._rows[759];
            }
        }
        public Q_Chapter_6 none760
        {
            get
            {
                return this._rows[760];
            }
        }
        public Q_Chapter_6 none761
        {
            get
            {
                return this._rows[761];
            }
        }
        public Q_Chapter_6 none762
        {
            get
            {
                return this._rows[762];
            }
        }
        public Q_Chapter_6 none763
        {
            get
            {
                return this._rows[763];
            }
        }
        /// <summary>
        /// SheetEnumerator reaches this same element on its 765th successful MoveNext, because its
        /// cursor starts at -1 and advances by one per call until it lands on index 764.
        /// </summary>
        public Q_Chapter_6 none764
        {
            get
            {
                return this._rows[764];
            }
        }
        public Q_Chapter_6 none765
        {
            get
            {
                return this._rows[765];
            }
        }
        public Q_Chapter_6 none766
        {
            get
            {
                return this._rows[766];
            }
        }
        public Q_Chapter_6 none767
        {
            get
            {
                return this._rows[767];
            }
        }
        public Q_Chapter_6 none768
        {
            get
            {
                return this._rows[768];
            }
        }
        public Q_Chapter_6 none769
        {
            get
            {
                return this._rows[769];
            }
        }
        public Q_Chapter_6 none770
        {
            get
            {
                return this._rows[770];
            }
        }
        public Q_Chapter_6 none771
        {
            get
            {
                return this._rows[771];
            }
        }
        /// <summary>
        /// If slot 772 holds null, null is returned; the getter neither checks the value nor
        /// substitutes a default.
        /// </summary>
        public Q_Chapter_6 none772
        {
            get
            {
                return this._rows[772];
            }
        }
        public Q_Chapter_6 none773
        {
            get
            {
                return this._rows[773];
            }
        }
        public Q_Chapter_6 none774
        {
            get
            {
                return this._rows[774];
            }
        }
        public Q_Chapter_6 none775
        {
            get
            {
                return this._rows[775];
            }
        }
        public Q_Chapter_6 none776
        {
            get
            {
                return this._rows[776];
            }
        }
        public Q_Chapter_6 none777
        {
            get
            {
                return this._rows[777];
            }
        }
        public Q_Chapter_6 none778
        {
            get
            {
                return this._rows[778];
            }
        }
        public Q_Chapter_6 none779
        {
            get
            {
                return this._rows[779];
            }
        }
        public Q_Chapter_6 none780
        {
            get
            {
                return this._rows[780];
            }
        }
        public Q_Chapter_6 none781
        {
            get
            {
                return this._rows[781];
            }
        }
        public Q_Chapter_6 none782
        {
            get
            {
                return this._rows[782];
            }
        }
        public Q_Chapter_6 none783
        {
            get
            {
                return this._rows[783];
            }
        }
        public Q_Chapter_6 none784
        {
            get
            {
                return this._rows[784];
            }
        }
        public Q_Chapter_6 none785
        {
            get
            {
                return this._rows[785];
            }
        }
        public Q_Chapter_6 none786
        {
            get
            {
                return this._rows[786];
            }
        }
        public Q_Chapter_6 none787
        {
            get
            {
                return this._rows[787];
            }
        }
        /// <summary>
        /// When a caller needs a row by fixed position in this range, the property whose suffix
        /// matches gives it directly: none788 is the element at index 788.
        /// </summary>
        public Q_Chapter_6 none788
        {
            get
            {
                return this._rows[788];
            }
        }
        public Q_Chapter_6 none789
        {
            get
            {
                return this._rows[789];
            }
        }
        public Q_Chapter_6 none790
        {
            get
            {
                return this._rows[790];
            }
        }
        public Q_Chapter_6 none791
        {
            get
            {
                return this._rows[791];
            }
        }
        public Q_Chapter_6 none792
        {
            get
            {
                return this._rows[792];
            }
        }
        public Q_Chapter_6 none793
        {
            get
            {
                return this._rows[793];
            }
        }
        public Q_Chapter_6 none794
        {
            get
            {
                return this._rows[794];
            }
        }
        public Q_Chapter_6 none795
        {
            get
            {
                return this._rows[795];
            }
        }
        public Q_Chapter_6 none796
        {
            get
            {
                return this._rows[796];
            }
        }
        public Q_Chapter_6 none797
        {
            get
            {
                return this._rows[797];
            }
        }
        public Q_Chapter_6 none798
        {
            get
            {
                return this._rows[798];
            }
        }
        public Q_Chapter_6 none799
        {
            get
            {
                return this._rows[799];
            }
        }
        public Q_Chapter_6 none800
        {
            get
            {
                return this._rows[800];
            }
        }
        public Q_Chapter_6 none801
        {
            get
            {
                return this._rows[801];
            }
        }
        public Q_Chapter_6 none802
        {
            get
            {
                return this._rows[802];
            }
        }
        public Q_Chapter_6 none803
        {
            get
            {
                return this._rows[803];
            }
        }
        /// <summary>
        /// Reading these properties neither uses nor moves any SheetEnumerator cursor, because each
        /// enumerator keeps its own idx. Named reads and iteration can therefore be interleaved
        /// without changing each other's position.
        /// </summary>
        public Q_Chapter_6 none804
        {
            get
            {
                return this._rows[804];
            }
        }
        public Q_Chapter_6 none805
        {
            get
            {
                return this._rows[805];
            }
        }
        public Q_Chapter_6 none806
        {
            get
            {
                return this._rows[806];
            }
        }
        public Q_Chapter_6 none807
        {
            get
            {
                return this._rows[807];
            }
        }
        public Q_Chapter_6 none808
        {
            get
            {
                return this._rows[808];
            }
        }
        public Q_Chapter_6 none809
        {
            get
            {
                return this._rows[809];
            }
        }
        public Q_Chapter_6 none810
        {
            get
            {
                return this._rows[810];
            }
        }
        public Q_Chapter_6 none811
        {
            get
            {
                return this._rows[811];
            }
        }
        public Q_Chapter_6 none812
        {
            get
            {
                return this._rows[812];
            }
        }
        public Q_Chapter_6 none813
        {
            get
            {
                return this._rows[813];
            }
        }
        public Q_Chapter_6 none814
        {
            get
            {
                return this._rows[814];
            }
        }
        public Q_Chapter_6 none815
        {
            get
            {
                return this._rows[815];
            }
        }
        public Q_Chapter_6 none816
        {
            get
            {
                return this._rows[816];
            }
        }
        public Q_Chapter_6 none817
        {
            get
            {
                return this._rows[817];
            }
        }
        public Q_Chapter_6 none818
        {
            get
            {
                return this._rows[818];
            }
        }
        public Q_Chapter_6 none819
        {
            get
            {
                return this._rows[819];
            }
        }
        public Q_Chapter_6 none820
        {
            get
            {
                return this._rows[820];
            }
        }
        public Q_Chapter_6 none821
        {
            get
            {
                return this._rows[821];
            }
        }
        public Q_Chapter_6 none822
        {
            get
            {
                return this._rows[822];
            }
        }
        public Q_Chapter_6 none823
        {
            get
            {
                return this._rows[823];
            }
        }
        public Q_Chapter_6 none824
        {
            get
            {
                return this._rows[824];
            }
        }
        public Q_Chapter_6 none825
        {
            get
            {
                return this._rows[825];
            }
        }
        /// <summary>
        /// 826 is the highest index named in this block, so every property here succeeds only when
        /// _rows holds at least 827 elements; the range 724 to 826 is covered with no gaps by 103
        /// properties (826 − 724 + 1).
        /// </summary>
        public Q_Chapter_6 none826
        {
            get
            {
                return this._rows[826];
            }
        }
        
        /// <summary>
        /// Walks the sheet's _rows from index 0 to the last index, one element per MoveNext, for
        /// consumers of the non-generic IEnumerator interface. Being nested in the sheet class, it
        /// reads t._rows directly.
        /// </summary>
        private class SheetEnumerator : IEnumerator
        {
            /// <summary>
            /// The sheet being enumerated. The enumerator holds the sheet itself rather than its
            /// rows, so it sees any reassignment of _rows made during iteration.
            /// </summary>
            private SheetQ_Chapter_6 t;
            /// <summary>
            /// Cursor into _rows. It starts at -1, meaning before the first row, so the first
            /// successful MoveNext lands on index 0.
            /// </summary>
            int idx = -1;
            /// <summary>
            /// Only stores the sheet; no row is read until MoveNext or Current is called.
            /// </summary>
            public SheetEnumerator(SheetQ_Chapter_6 t)
            {
                this.t = t;
            }
            
            /// <summary>
            /// Advances the cursor when another row remains and reports whether it did. With 3
            /// rows, idx goes -1→0, 0→1 and 1→2, returning true each time; then the test 2 &lt; 2
            /// fails and false is returned. With 0 rows, the test -1 &lt; -1 fails on the first
            /// call, so an empty sheet yields nothing.
            /// </summary>
            public bool MoveNext()
            {
                // Length is read on every call, so the bound follows the current _rows and not its
                // size when enumeration began. Testing against Length - 1 before incrementing
                // keeps idx from ever passing the last valid index.
                if (this.idx < this.t._rows.Length - 1)
                {
                    this.idx++;
                    return true;
                }
                // On failure idx is left unchanged, so it stays on the last index once the end is
                // reached, and further calls keep returning false.
                return false;
            }
            
            /// <summary>
            /// Restores the state a new enumerator starts in, so the next MoveNext begins again at
            /// index 0.
            /// </summary>
            public void Reset()
            {
                this.idx = -1;
            }
            
            /// <summary>
            /// Returns the row at the cursor typed as object, so callers of the non-generic
            /// interface have to cast it to Q_Chapter_6 to use its members.
            /// </summary>
            public object Current
            {
                get
                {
                    // idx is not checked here. Reading Current before the first MoveNext passes -1
                    // to the indexer of _rows. Reading it after MoveNext has returned false still
                    // gives the last row, because idx stops there.
                    return this.t._rows[idx];
                }
            }
        }
    }
    
}
