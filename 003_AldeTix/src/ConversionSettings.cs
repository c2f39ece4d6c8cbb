/*
 * Plain set of conversion switches: both playground-tab flags start off and all ten chapter flags,
 * ConvertChapter1 to ConvertChapter10, start on.
 */
using UnityEngine;

public class ConversionSettings
{
    public bool ConvertSelrolorPlaygroundTab = false;
    public bool ConvertVelvovikPlaygroundTab = false;

    public bool ConvertChapter1 = true;
    public bool ConvertChapter2 = true;
    public bool ConvertChapter3 = true;
    public bool ConvertChapter4 = true;
    public bool ConvertChapter5 = true;
    public bool ConvertChapter6 = true;
    public bool ConvertChapter7 = true;
    public bool ConvertChapter8 = true;
    public bool ConvertChapter9 = true;
    public bool ConvertChapter10 = true;
}
