/*
 * Chooses between a detailed and a brief preview. Preview returns the long provider's text when
 * the subclass reports IsSmall and the short provider's text otherwise. Item formatting always
 * goes to the long provider. Both providers are required and checked in the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace MatIOWrapper.Previewing
{
    abstract class CompactPreviewProvider : IPreviewProvider
    {
        private readonly IPreviewProvider longProvider;
        private readonly IPreviewProvider shortProvider;

        /// <summary>
        /// Decides which text Preview returns; each subclass defines it.
        /// </summary>
        public abstract bool IsSmall { get; }

        #region Constructor

        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        public CompactPreviewProvider(IPreviewProvider longProvider, IPreviewProvider shortProvider)
        {
            if (longProvider == null)
                throw new ArgumentNullException("longProvider");
            if (shortProvider == null)
                throw new ArgumentNullException("shortProvider");

            this.longProvider = longProvider;
            this.shortProvider = shortProvider;
        }
        #endregion

        #region CompactPreviewProvider Members

        public string LongPreview
        {
            get { return longProvider.Preview; }
        }

        public string ShortPreview
        {
            get { return shortProvider.Preview; }
        }

        /// <summary>
        /// Always delegates to the long provider, never to the short one, which may be a
        /// DefaultPreviewProvider that throws here.
        /// </summary>
        public string ItemToString(ulong itemIndex)
        {
            return longProvider.ItemToString(itemIndex);
        }

        #endregion

        #region IPreviewProvider Members

        public string Preview
        {
            get
            {
                // IsSmall is read on every access, so the choice follows the array's current
                // state.
                if (IsSmall)
                    return LongPreview;
                else
                    return ShortPreview;
            }
        }

        #endregion
    }
}
