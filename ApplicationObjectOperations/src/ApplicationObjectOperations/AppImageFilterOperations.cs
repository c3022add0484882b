/*
 * Builds a channel-swapped copy of a bitmap. The input is cloned, the clone's pixel bytes are
 * locked for read and write, and each pixel's blue, green and red bytes are first copied into a
 * Color array. A second pass over the same locked memory then rewrites each of the three colour
 * bytes from that snapshot. The enum value chooses, separately for each byte, whether the original
 * red, green or blue value goes there. The snapshot lets a byte be overwritten without changing
 * the source values that later bytes of the same pixel still need. The bits are unlocked before
 * the clone is returned, and the bitmap passed in is not written to.
 */
using System.Drawing;
using System.Drawing.Imaging;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace ApplicationObjectOperations
{
    /// <summary>
    /// Declared unsafe so its methods can walk locked bitmap memory through byte pointers, which
    /// means the project has to be compiled with unsafe code allowed.
    /// </summary>
    public unsafe class AppImageFilterOperations
    {
        #region Constructors

        /// <summary>
        /// Creates a new AppImageFilterOperations instance.
        /// </summary>
        public AppImageFilterOperations()
        {
        }

        #endregion //Constructors

        #region Image Filters

        /// <summary>
        /// Replaces RGB channels by specified (variable replacement) channels.
        /// </summary>
        /// <param name="specifiedChannels">The channel replacement that should be applied to the three colour channels.</param> 
        /// <param name="bmp">The image that should be applied.</param>
        /// <param name="param">Not used.</param>
        public Bitmap CallReplaceChannelsWithSpecifiedRGBChannels(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS specifiedChannels, Bitmap bmp, object param)
        {
            // Create a new bitmap in order do not work on the original
            bmp = new Bitmap(bmp);

            // Redefined the following channels for easier readibility
            int BLUE_CHANNEL;
            int GREEN_CHANNEL;
            int RED_CHANNEL;

            // initialize the BLUE_CHANNEL since RED_CHANNEL and GREEN_CHANNEL are initialized in the following lines
            BLUE_CHANNEL = 0;

            // Lock the bitmap
            BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, bmp.PixelFormat);

            // Define a pointer to the bitmap data
            byte* ptr = (byte*)bmpData.Scan0.ToPointer();

            // Get the number of bytes per pixel
            int bytesPerPixel = AppImageConvertorOperations.BytesPerPixel(bmp.PixelFormat);

            // Calculate the padding
            int padding = bmpData.Stride - (bmpData.Width * bytesPerPixel);

            // Save the original image in a single pixels in a previously defined array
            Color[,] organizePixels = new Color[bmpData.Height + 1, bmpData.Width + 1];
            // First pass: reads every pixel once, row by row, into organizePixels[y, x], so the
            // second pass can read original values while the same memory is being overwritten.
            // Only indexes below Height and Width are filled.
            for (int y = 0; y < bmpData.Height; ++y)
            {
                for (int x = 0; x < bmpData.Width; ++x)
                {
                    // Bytes are taken in memory order blue, green, red, which is how GDI+ lays out
                    // its 24- and 32-bit RGB formats. Only the first three bytes of each pixel are
                    // read, whatever bytesPerPixel is.
                    BLUE_CHANNEL = *(ptr + 0);
                    GREEN_CHANNEL = *(ptr + 1);
                    RED_CHANNEL = *(ptr + 2);

                    // Color.FromArgb with three arguments sets alpha to 255, and that alpha is
                    // never used. The second pass writes only bytes 0 to 2, so a fourth alpha byte
                    // keeps the value it had in the copied bitmap.
                    organizePixels[y, x] = Color.FromArgb(RED_CHANNEL, GREEN_CHANNEL, BLUE_CHANNEL);

                    // Steps over the whole pixel, for example 3 bytes in a 24-bit format or 4 in a
                    // 32-bit one, so the next read starts at the next pixel's blue byte.
                    ptr += bytesPerPixel;
                }

                // Skips the unused bytes at the end of a row. GDI+ rounds Stride up to a multiple
                // of 4, so a 24-bit row 5 pixels wide holds 15 data bytes in a stride of 16,
                // giving a padding of 1.
                ptr += padding;
            }

            // Set the pointer to the beginning of the bitmap
            ptr = (byte*)bmpData.Scan0.ToPointer();

            // Begin to loop inside the bitmap
            for (int y = 0; y < bmpData.Height; ++y)
            {
                // Second pass: the same traversal as the first, with ptr reset to Scan0. Each
                // pixel's three colour bytes are now rewritten from organizePixels[y, x] and are
                // not read from memory.
                for (int x = 0; x < bmpData.Width; ++x)
                {
                    // Blue byte (offset 0): the part of the enum name before _TO_ picks the
                    // source. Any RED_ value copies the original red, any GREEN_ value the
                    // original green and any BLUE_ value the original blue. A value found in none
                    // of the three lists leaves the byte as copied.
                    if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED ||

                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE_M ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN_M ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED_M ||

                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE_Y ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN_Y ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED_Y
                        )
                    {
                        *(ptr + 0) = organizePixels[y, x].R;
                    }
                    else
                        if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED ||

                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED_M ||

                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE_Y ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN_Y ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED_Y
                            )
                        {
                            *(ptr + 0) = organizePixels[y, x].G;
                        }
                        else
                            if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED ||

                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE_M ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN_M ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED_M ||

                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE_Y ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN_Y ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED_Y
                                )
                            {
                                *(ptr + 0) = organizePixels[y, x].B;
                            }

                    // Green byte (offset 1): the suffix picks the source here. A name with no
                    // suffix copies the original red, one ending in _M copies green and one ending
                    // in _Y copies blue. For example, GREEN_TO_RED_M gives this byte the original
                    // green.
                    if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED ||

                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED ||

                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED
                        )
                    {
                        *(ptr + 1) = organizePixels[y, x].R;
                    }
                    else
                        if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED_M ||

                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED_M ||

                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED_M
                            )
                        {
                            *(ptr + 1) = organizePixels[y, x].G;
                        }
                        else
                            if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE_Y ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN_Y ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED_Y ||

                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE_Y ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN_Y ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED_Y ||

                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE_Y ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN_Y ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED_Y
                                )
                            {
                                *(ptr + 1) = organizePixels[y, x].B;
                            }

                    // Red byte (offset 2): the word after _TO_ picks the source, whatever the
                    // suffix. _TO_BLUE copies the original red, _TO_GREEN the original green and
                    // _TO_RED the original blue. Tracing GREEN_TO_RED_M on a pixel with R=10,
                    // G=20, B=30: the blue byte becomes 20, the green byte 20 and the red byte 30,
                    // so the pixel ends as R=30, G=20, B=20.
                    if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE_M ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_BLUE_Y ||

                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE_M ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_BLUE_Y ||

                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE_M ||
                        specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_BLUE_Y
                        )
                    {
                        *(ptr + 2) = organizePixels[y, x].R;
                    }
                    else
                        if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_GREEN_Y ||

                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_GREEN_Y ||

                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN_M ||
                            specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_GREEN_Y
                            )
                        {
                            *(ptr + 2) = organizePixels[y, x].G;
                        }
                        else
                            if (specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED_M ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.RED_TO_RED_Y ||

                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED_M ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED_Y ||

                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED_M ||
                                specifiedChannels == AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.BLUE_TO_RED_Y
                                )
                            {
                                *(ptr + 2) = organizePixels[y, x].B;
                            }


                    // increment the pointer of the image by the defined number of bytes per pixel
                    ptr += bytesPerPixel;
                }
                // increment the pointer of the image by the defined padding
                ptr += padding;
            }

            // Delete the pixels array
            organizePixels = null;

            // Unlock the image
            bmp.UnlockBits(bmpData);

            // Returns the clone after UnlockBits, so it can be drawn or saved at once. The
            // returned bitmap is a new object the caller now holds, separate from the one passed
            // in.
            return bmp;
        }

        #endregion // Image Filters
    }
}
