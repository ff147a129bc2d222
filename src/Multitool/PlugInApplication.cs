using ZwSoft.ZwCAD.Runtime;

namespace Multitool
{
    public class PlugInApplication : IExtensionApplication
    {
        /// <summary>
        /// Nothing is registered at load; commands are found through their attributes.
        /// </summary>
        public void Initialize()
        {
            //활성화될때 1회 실행
        }

        public void Terminate()
        {
            // 종료될때 1회 실행
        }
    }
}
