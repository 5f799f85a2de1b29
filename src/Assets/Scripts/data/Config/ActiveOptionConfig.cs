public class ActiveOptionConfig
{
}
