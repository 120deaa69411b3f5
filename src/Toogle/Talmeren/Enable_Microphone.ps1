# Enables every microphone again: the audio endpoints that record ({0.0.1...}; {0.0.0...} play).
Get-PnpDevice -Class AudioEndpoint -PresentOnly | Where-Object { $_.InstanceId -like 'SWD\MMDEVAPI\{0.0.1.*' } | Enable-PnpDevice -Confirm:$false
