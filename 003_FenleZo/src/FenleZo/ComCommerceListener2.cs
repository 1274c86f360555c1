/*
 * Forwards each CommerceListener2 callback to a matching .NET event that COM clients can also
 * subscribe to. A callback arrives through an overridden Handle method, which reads the matching
 * Shim event field and, if anyone is subscribed, passes the received object straight to the
 * subscribers. The protected raise_ methods run the same null-checked dispatch, so this class or a
 * subclass can fire an event directly with its own payload. The event delegate fields are the only
 * shared state. Their add and remove accessors lock on the instance. No call order is required,
 * and a callback with no subscribers is dropped.
 */
namespace FenleZo
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from getting a generated class interface, so COM callers
    /// reach the object only through interfaces it implements, such as ICommerceListener2.
    /// ComSourceInterfaces makes ICommerceListener2Events the outgoing event interface. COM interop
    /// pairs each method of that interface with the public event of the same name. Renaming an
    /// event, or changing its delegate so it no longer fits the interface method, breaks delivery
    /// to COM sinks.
    /// </summary>
    [ComVisible(true), 
    ClassInterface(ClassInterfaceType.None), 
    ComSourceInterfaces(typeof(ICommerceListener2Events))]
    public class ComCommerceListener2 : CommerceListener2, ICommerceListener2
    {
        /// <summary>
        /// Synchronized makes each subscribe and unsubscribe take a lock on this instance, so
        /// registrations from several threads don't overwrite each other. Raising the event does
        /// not take this lock. Other code that locks on this object will block subscription changes
        /// while it holds the lock.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleAmountAdjustedEventDelegate ShimHandleAmountAdjustedEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleBasketAdjustedEventDelegate ShimHandleBasketAdjustedEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleBasketEventDelegate ShimHandleBasketEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleCardInformationReceivedEventDelegate ShimHandleCardInformationReceivedEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleCommerceEventDelegate ShimHandleCommerceEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleDeviceManagementEventDelegate ShimHandleDeviceManagementEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleDeviceVitalsInformationEventDelegate ShimHandleDeviceVitalsInformationEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleHostAuthorizationEventDelegate ShimHandleHostAuthorizationEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleHostFinalizeTransactionEventDelegate ShimHandleHostFinalizeTransactionEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleLoyaltyReceivedEventDelegate ShimHandleLoyaltyReceivedEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleNotificationEventDelegate ShimHandleNotificationEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandlePaymentCompletedEventDelegate ShimHandlePaymentCompletedEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandlePinEventDelegate ShimHandlePinEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandlePrintEventDelegate ShimHandlePrintEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleReceiptDeliveryMethodEventDelegate ShimHandleReceiptDeliveryMethodEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleReconciliationEventDelegate ShimHandleReconciliationEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleReconciliationsListEventDelegate ShimHandleReconciliationsListEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleScannerDataEventDelegate ShimHandleScannerDataEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleScannerStateEventDelegate ShimHandleScannerStateEvent;
        /// <summary>
        /// This is the only event without the Event suffix, and it pairs with HandleStatus. The COM
        /// source interface has to use this exact name for COM sinks to receive status callbacks.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleStatusDelegate ShimHandleStatus;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleStoredValueCardEventDelegate ShimHandleStoredValueCardEvent;
        /// <summary>
        /// This event carries a ConfigurationRequestEvent rather than a type named after the event,
        /// the same parameter type that HandleTerminalConfigRequestEvent receives.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleTerminalConfigRequestEventDelegate ShimHandleTerminalConfigRequestEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleTransactionEventDelegate ShimHandleTransactionEvent;
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleTransactionQueryEventDelegate ShimHandleTransactionQueryEvent;
        /// <summary>
        /// This is the last of the events. Each one has a same-named delegate type, a raise_ method
        /// and a Handle override further down, and the four are kept in step by name.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event ShimHandleUserInputEventDelegate ShimHandleUserInputEvent;

        /// <summary>
        /// Fires ShimHandleAmountAdjustedEvent with the given payload, the same way
        /// HandleAmountAdjustedEvent does. SpecialName marks the name as meaningful to tools, and
        /// the raise_ prefix follows the CLI convention for an event's raise method. C# code still
        /// calls it by name like any protected method.
        /// </summary>
        [SpecialName]
        protected void raise_ShimHandleAmountAdjustedEvent(AmountAdjustedEvent value0)
        {
            // The delegate is copied into a local first. Delegates are immutable, so this snapshot
            // cannot turn null if another thread removes the last subscriber between the check and
            // the call.
            var handler = this.ShimHandleAmountAdjustedEvent;
            // With no subscribers the payload is dropped. No error is raised and nothing is kept
            // for handlers that subscribe later.
            if (handler != null)
            {
                // A multicast delegate runs its subscribers one after another on the caller's
                // thread, in subscription order. If one throws, the rest are skipped and the
                // exception goes back to whoever called this method.
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleBasketAdjustedEvent(BasketAdjustedEvent value0)
        {
            var handler = this.ShimHandleBasketAdjustedEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleBasketEvent(BasketEvent value0)
        {
            var handler = this.ShimHandleBasketEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleCardInformationReceivedEvent(CardInformationReceivedEvent value0)
        {
            var handler = this.ShimHandleCardInformationReceivedEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleCommerceEvent(CommerceEvent value0)
        {
            var handler = this.ShimHandleCommerceEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleDeviceManagementEvent(DeviceManagementEvent value0)
        {
            var handler = this.ShimHandleDeviceManagementEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleDeviceVitalsInformationEvent(DeviceVitalsInformationEvent value0)
        {
            var handler = this.ShimHandleDeviceVitalsInformationEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleHostAuthorizationEvent(HostAuthorizationEvent value0)
        {
            var handler = this.ShimHandleHostAuthorizationEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent value0)
        {
            var handler = this.ShimHandleHostFinalizeTransactionEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        /// <summary>
        /// The raise_ methods from here down repeat the same snapshot, null check and invoke steps
        /// for their own event. A change to dispatch behaviour has to be made in every one of them
        /// and in every override.
        /// </summary>
        [SpecialName]
        protected void raise_ShimHandleLoyaltyReceivedEvent(LoyaltyReceivedEvent value0)
        {
            var handler = this.ShimHandleLoyaltyReceivedEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleNotificationEvent(NotificationEvent value0)
        {
            var handler = this.ShimHandleNotificationEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandlePaymentCompletedEvent(PaymentCompletedEvent value0)
        {
            var handler = this.ShimHandlePaymentCompletedEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandlePinEvent(PinEvent value0)
        {
            var handler = this.ShimHandlePinEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandlePrintEvent(PrintEvent value0)
        {
            var handler = this.ShimHandlePrintEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent value0)
        {
            var handler = this.ShimHandleReceiptDeliveryMethodEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleReconciliationEvent(ReconciliationEvent value0)
        {
            var handler = this.ShimHandleReconciliationEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleReconciliationsListEvent(ReconciliationsListEvent value0)
        {
            var handler = this.ShimHandleReconciliationsListEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleScannerDataEvent(ScannerDataEvent value0)
        {
            var handler = this.ShimHandleScannerDataEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleScannerStateEvent(ScannerStateEvent value0)
        {
            var handler = this.ShimHandleScannerStateEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        /// <summary>
        /// Raises the status event, whose parameter type is Status rather than an event class.
        /// </summary>
        [SpecialName]
        protected void raise_ShimHandleStatus(Status value0)
        {
            var handler = this.ShimHandleStatus;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleStoredValueCardEvent(StoredValueCardEvent value0)
        {
            var handler = this.ShimHandleStoredValueCardEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        /// <summary>
        /// The payload type is ConfigurationRequestEvent, which matches the terminal-config event's
        /// delegate.
        /// </summary>
        [SpecialName]
        protected void raise_ShimHandleTerminalConfigRequestEvent(ConfigurationRequestEvent value0)
        {
            var handler = this.ShimHandleTerminalConfigRequestEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleTransactionEvent(TransactionEvent value0)
        {
            var handler = this.ShimHandleTransactionEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        [SpecialName]
        protected void raise_ShimHandleTransactionQueryEvent(TransactionQueryEvent value0)
        {
            var handler = this.ShimHandleTransactionQueryEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        /// <summary>
        /// This is the last raise_ method, for user input. It behaves like the others: it does
        /// nothing without subscribers and passes exceptions from subscribers straight to the
        /// caller.
        /// </summary>
        [SpecialName]
        protected void raise_ShimHandleUserInputEvent(UserInputEvent value0)
        {
            var handler = this.ShimHandleUserInputEvent;
            if (handler != null)
            {
                handler(value0);
            }
        }

        /// <summary>
        /// Replaces the base callback and does not call base.HandleAmountAdjustedEvent. Whatever
        /// the base class would do here is skipped, and the callback only reaches this event's
        /// subscribers.
        /// </summary>
        public override void HandleAmountAdjustedEvent(AmountAdjustedEvent @event)
        {
            // The same snapshot is taken as in the raise_ methods, because subscribers may change
            // on another thread while a callback is being handled.
            var handler = this.ShimHandleAmountAdjustedEvent;
            // For example, with handlers A and then B subscribed, one callback runs A(@event) and
            // then B(@event). With none subscribed, the method returns without using @event.
            if (handler != null)
            {
                // The argument is passed on unchanged, with no validation or copying here. Any
                // checks on its contents are up to the subscribers.
                handler(@event);
            }
        }

        public override void HandleBasketAdjustedEvent(BasketAdjustedEvent @event)
        {
            var handler = this.ShimHandleBasketAdjustedEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleBasketEvent(BasketEvent @event)
        {
            var handler = this.ShimHandleBasketEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleCardInformationReceivedEvent(CardInformationReceivedEvent @event)
        {
            var handler = this.ShimHandleCardInformationReceivedEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        /// <summary>
        /// The general commerce callback goes only to ShimHandleCommerceEvent. The more specific
        /// callbacks have their own events, and none of them is also raised on this general one.
        /// </summary>
        public override void HandleCommerceEvent(CommerceEvent @event)
        {
            var handler = this.ShimHandleCommerceEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleDeviceManagementEvent(DeviceManagementEvent @event)
        {
            var handler = this.ShimHandleDeviceManagementEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleDeviceVitalsInformationEvent(DeviceVitalsInformationEvent @event)
        {
            var handler = this.ShimHandleDeviceVitalsInformationEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        /// <summary>
        /// Host authorization and host finalize callbacks are forwarded like the rest. The method
        /// is void, so nothing a subscriber computes is returned to the caller through this path.
        /// </summary>
        public override void HandleHostAuthorizationEvent(HostAuthorizationEvent @event)
        {
            var handler = this.ShimHandleHostAuthorizationEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent @event)
        {
            var handler = this.ShimHandleHostFinalizeTransactionEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent @event)
        {
            var handler = this.ShimHandleLoyaltyReceivedEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleNotificationEvent(NotificationEvent @event)
        {
            var handler = this.ShimHandleNotificationEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandlePaymentCompletedEvent(PaymentCompletedEvent @event)
        {
            var handler = this.ShimHandlePaymentCompletedEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        /// <summary>
        /// PIN callbacks are passed to subscribers unchanged. The payload is not logged, stored or
        /// inspected in this class.
        /// </summary>
        public override void HandlePinEvent(PinEvent @event)
        {
            var handler = this.ShimHandlePinEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandlePrintEvent(PrintEvent @event)
        {
            var handler = this.ShimHandlePrintEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent @event)
        {
            var handler = this.ShimHandleReceiptDeliveryMethodEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleReconciliationEvent(ReconciliationEvent @event)
        {
            var handler = this.ShimHandleReconciliationEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleReconciliationsListEvent(ReconciliationsListEvent @event)
        {
            var handler = this.ShimHandleReconciliationsListEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleScannerDataEvent(ScannerDataEvent @event)
        {
            var handler = this.ShimHandleScannerDataEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleScannerStateEvent(ScannerStateEvent @event)
        {
            var handler = this.ShimHandleScannerStateEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        /// <summary>
        /// This is the one override whose parameter is named status. It forwards to
        /// ShimHandleStatus, the event that lacks the Event suffix.
        /// </summary>
        public override void HandleStatus(Status status)
        {
            var handler = this.ShimHandleStatus;
            if (handler != null)
            {
                handler(status);
            }
        }

        public override void HandleStoredValueCardEvent(StoredValueCardEvent @event)
        {
            var handler = this.ShimHandleStoredValueCardEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        /// <summary>
        /// Maps the terminal-config callback, which carries a ConfigurationRequestEvent, onto
        /// ShimHandleTerminalConfigRequestEvent.
        /// </summary>
        public override void HandleTerminalConfigRequestEvent(ConfigurationRequestEvent @event)
        {
            var handler = this.ShimHandleTerminalConfigRequestEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleTransactionEvent(TransactionEvent @event)
        {
            var handler = this.ShimHandleTransactionEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        public override void HandleTransactionQueryEvent(TransactionQueryEvent @event)
        {
            var handler = this.ShimHandleTransactionQueryEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        /// <summary>
        /// This is the last override. A new callback needs an event, a delegate type, a raise_
        /// method, this kind of override, and a same-named method in ICommerceListener2Events for
        /// COM sinks to see it.
        /// </summary>
        public override void HandleUserInputEvent(UserInputEvent @event)
        {
            var handler = this.ShimHandleUserInputEvent;
            if (handler != null)
            {
                handler(@event);
            }
        }

        /// <summary>
        /// The delegate types are nested public types, so outside code refers to them through
        /// ComCommerceListener2. Each takes one argument and returns void, so a subscriber cannot
        /// hand a result back through the event.
        /// </summary>
        public delegate void ShimHandleAmountAdjustedEventDelegate(AmountAdjustedEvent @event);

        public delegate void ShimHandleBasketAdjustedEventDelegate(BasketAdjustedEvent @event);

        public delegate void ShimHandleBasketEventDelegate(BasketEvent @event);

        public delegate void ShimHandleCardInformationReceivedEventDelegate(CardInformationReceivedEvent @event);

        public delegate void ShimHandleCommerceEventDelegate(CommerceEvent @event);

        public delegate void ShimHandleDeviceManagementEventDelegate(DeviceManagementEvent @event);

        public delegate void ShimHandleDeviceVitalsInformationEventDelegate(DeviceVitalsInformationEvent @event);

        public delegate void ShimHandleHostAuthorizationEventDelegate(HostAuthorizationEvent @event);

        public delegate void ShimHandleHostFinalizeTransactionEventDelegate(HostFinalizeTransactionEvent @event);

        public delegate void ShimHandleLoyaltyReceivedEventDelegate(LoyaltyReceivedEvent @event);

        public delegate void ShimHandleNotificationEventDelegate(NotificationEvent @event);

        public delegate void ShimHandlePaymentCompletedEventDelegate(PaymentCompletedEvent @event);

        public delegate void ShimHandlePinEventDelegate(PinEvent @event);

        public delegate void ShimHandlePrintEventDelegate(PrintEvent @event);

        public delegate void ShimHandleReceiptDeliveryMethodEventDelegate(ReceiptDeliveryMethodEvent @event);

        public delegate void ShimHandleReconciliationEventDelegate(ReconciliationEvent @event);

        public delegate void ShimHandleReconciliationsListEventDelegate(ReconciliationsListEvent @event);

        public delegate void ShimHandleScannerDataEventDelegate(ScannerDataEvent @event);

        public delegate void ShimHandleScannerStateEventDelegate(ScannerStateEvent @event);

        /// <summary>
        /// This delegate alone takes a Status parameter named status, matching HandleStatus.
        /// </summary>
        public delegate void ShimHandleStatusDelegate(Status status);

        public delegate void ShimHandleStoredValueCardEventDelegate(StoredValueCardEvent @event);

        /// <summary>
        /// Its parameter is ConfigurationRequestEvent, which keeps the terminal-config event
        /// consistent with its override and raise_ method.
        /// </summary>
        public delegate void ShimHandleTerminalConfigRequestEventDelegate(ConfigurationRequestEvent @event);

        public delegate void ShimHandleTransactionEventDelegate(TransactionEvent @event);

        public delegate void ShimHandleTransactionQueryEventDelegate(TransactionQueryEvent @event);

        /// <summary>
        /// This is the last delegate type, for user-input callbacks, with the same one-argument
        /// void shape as the others.
        /// </summary>
        public delegate void ShimHandleUserInputEventDelegate(UserInputEvent @event);
    }
}
