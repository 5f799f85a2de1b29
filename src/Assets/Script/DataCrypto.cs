// 配置表解密器：预加载时创建一个，传给各读取协程（解密由 GlobalFun.Decrypto 完成）
public class DataCrypto
{
}
