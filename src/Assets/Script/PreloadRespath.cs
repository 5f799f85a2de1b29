/*
 * Data holder for the list of resource paths to preload at startup.
 */
using System.Collections.Generic;

// res/PreloadRespath.txt：启动时预加载的资源路径
public class PreloadRespath
{
    public List<string> Preloadpaths = new List<string>();
}
