/*
 * Base class for bindable objects: derived setters call SetProperty, which stores a value and
 * raises PropertyChanged only when it differs, and can call OnPropertyChanged directly to announce
 * computed properties.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace LoanTest.Base
{
    public class ObservableObject : INotifyPropertyChanged
    {
        /// <summary>
        /// 属性改变时触发
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 属性改变通知
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // CallerMemberName fills in the calling property's name when none is passed, and ?.
            // skips raising when nothing is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 判断对象是否发生改变
        /// </summary>
        /// <typeparam name="T">范型</typeparam>
        /// <param name="propertyValue">旧值</param>
        /// <param name="newValue">新值</param>
        /// <param name="properName">属性名称</param>
        protected void SetProperty<T>(ref T propertyValue, T newValue, [CallerMemberName]string properName = null)
        {
            //首先判断两个值是否是相等的，如果相等的话，那么直接return掉
            //如果两个值不相等的话，那么再向下执行
            if (Equals(propertyValue, newValue))
            {
                // Comparison uses object.Equals, so an unchanged value, including null replaced by
                // null, raises no event.
                return;
            }
            //如果进行到这一步，那么说明两个值是不相等的，这样话，就需要把旧值更新为新值
            propertyValue = newValue;
            //旧值已经更新为新值了，接下来需要去通知页面为了响应数据的更新
            OnPropertyChanged(properName);
        }
    }
}
